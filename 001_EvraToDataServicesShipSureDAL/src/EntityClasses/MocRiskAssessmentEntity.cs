using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MocRiskAssessment'.<br/><br/></summary>
	[Serializable]
	public class MocRiskAssessmentEntity : CommonEntityBase
	{
		private EntityCollection<MocBookmarkEntity>	_mocBookmarks;
		private EntityCollection<MocHazardEntity>	_mocHazards;
		private MocDetailEntity _mocDetail;
		private RiskAssessmentActivityEntity _riskAssessmentActivity;
		private RiskAssessmentVesselEntity _riskAssessmentVessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static MocRiskAssessmentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public MocRiskAssessmentEntity():base("MocRiskAssessmentEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Dependency Injection.</remarks>
		public MocRiskAssessmentEntity(IEntityFields2 fields):base("MocRiskAssessmentEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this MocRiskAssessmentEntity</param>
		public MocRiskAssessmentEntity(IValidator validator):base("MocRiskAssessmentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="mrkId">PK value for MocRiskAssessment which data should be fetched into this MocRiskAssessment object</param>
		public MocRiskAssessmentEntity(System.String mrkId):base("MocRiskAssessmentEntity")
		{
			InitClassEmpty(null, null);
			MrkId = mrkId;
		}

		/// <summary>CTor</summary>
		/// <param name="mrkId">PK value for MocRiskAssessment which data should be fetched into this MocRiskAssessment object</param>
		/// <param name="validator">The custom validator object for this MocRiskAssessmentEntity</param>
		public MocRiskAssessmentEntity(System.String mrkId, IValidator validator):base("MocRiskAssessmentEntity")
		{
			InitClassEmpty(validator, null);
			MrkId = mrkId;
		}

		/// <summary>Protected CTor for deserialization</summary>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected MocRiskAssessmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_mocBookmarks = (EntityCollection<MocBookmarkEntity>)info.GetValue("_mocBookmarks", typeof(EntityCollection<MocBookmarkEntity>));
				_mocHazards = (EntityCollection<MocHazardEntity>)info.GetValue("_mocHazards", typeof(EntityCollection<MocHazardEntity>));
				_mocDetail = (MocDetailEntity)info.GetValue("_mocDetail", typeof(MocDetailEntity));
				if(_mocDetail!=null)
				{
					_mocDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentActivity = (RiskAssessmentActivityEntity)info.GetValue("_riskAssessmentActivity", typeof(RiskAssessmentActivityEntity));
				if(_riskAssessmentActivity!=null)
				{
					_riskAssessmentActivity.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentVessel = (RiskAssessmentVesselEntity)info.GetValue("_riskAssessmentVessel", typeof(RiskAssessmentVesselEntity));
				if(_riskAssessmentVessel!=null)
				{
					_riskAssessmentVessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkLastAss", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkNextAss", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkOriginator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkSystemAreaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkWorkActivityDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrkWorkActivityId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RavId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Entity Initialization and Graph Building Functions
		
		/// <summary> Performs the desetup of the sync logic for member _mocDetail</summary>
		/// <param name="signalRelatedEntity">if set to true it will call SignalRelatedEntity(or SignalRelatedEntityManyToOne) on the entity specified, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the entity specified, otherwise it will not</param>
		private void DesetupSyncMocDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", RelationClasses.StaticMocRiskAssessmentRelations.MocDetailEntityUsingModIdStatic, true, signalRelatedEntity, "MocRiskAssessments", resetFKFields, new int[] { (int)MocRiskAssessmentFieldIndex.ModId } );		
			_mocDetail = null;
		}
		
		/// <summary> setups the sync logic for member _mocDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocDetail(IEntityCore relatedEntity)
		{
			if(_mocDetail!=relatedEntity)
			{
				DesetupSyncMocDetail(true, true);
				_mocDetail = (MocDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", RelationClasses.StaticMocRiskAssessmentRelations.MocDetailEntityUsingModIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities,
		/// which are directly related to this Entity. Only fire events when constraints are met (e.g. IsReadOnly is false, field is mapped on this Entity which fires the event)</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">Empty eventargs</param>
		private void OnMocDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Performs the desetup of the sync logic for member _riskAssessmentActivity</summary>
		/// <param name="signalRelatedEntity">if set to true it will call SignalRelatedEntity(or SignalRelatedEntityManyToOne) on the entity specified, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the entity specified, otherwise it will not</param>
		private void DesetupSyncRiskAssessmentActivity(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", RelationClasses.StaticMocRiskAssessmentRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, signalRelatedEntity, "MocRiskAssessments", resetFKFields, new int[] { (int)MocRiskAssessmentFieldIndex.RagId } );		
			_riskAssessmentActivity = null;
		}
		
		/// <summary> setups the sync logic for member _riskAssessmentActivity</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentActivity(IEntityCore relatedEntity)
		{
			if(_riskAssessmentActivity!=relatedEntity)
			{
				DesetupSyncRiskAssessmentActivity(true, true);
				_riskAssessmentActivity = (RiskAssessmentActivityEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", RelationClasses.StaticMocRiskAssessmentRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities,
		/// which are directly related to this Entity. Only fire events when constraints are met (e.g. IsReadOnly is false, field is mapped on this Entity which fires the event)</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">Empty eventargs</param>
		private void OnRiskAssessmentActivityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Performs the desetup of the sync logic for member _riskAssessmentVessel</summary>
		/// <param name="signalRelatedEntity">if set to true it will call SignalRelatedEntity(or SignalRelatedEntityManyToOne) on the entity specified, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the entity specified, otherwise it will not</param>
		private void DesetupSyncRiskAssessmentVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", RelationClasses.StaticMocRiskAssessmentRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, signalRelatedEntity, "MocRiskAssessments", resetFKFields, new int[] { (int)MocRiskAssessmentFieldIndex.RavId } );		
			_riskAssessmentVessel = null;
		}
		
		/// <summary> setups the sync logic for member _riskAssessmentVessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentVessel(IEntityCore relatedEntity)
		{
			if(_riskAssessmentVessel!=relatedEntity)
			{
				DesetupSyncRiskAssessmentVessel(true, true);
				_riskAssessmentVessel = (RiskAssessmentVesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentVessel, new PropertyChangedEventHandler( OnRiskAssessmentVesselPropertyChanged ), "RiskAssessmentVessel", RelationClasses.StaticMocRiskAssessmentRelations.RiskAssessmentVesselEntityUsingRavIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Entities,
		/// which are directly related to this Entity. Only fire events when constraints are met (e.g. IsReadOnly is false, field is mapped on this Entity which fires the event)</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">Empty eventargs</param>
		private void OnRiskAssessmentVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MocRiskAssessmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

#if !CF && !WINDOWS_PHONE && !SILVERLIGHT
		/// <summary> Performs a desync of the related entity which is referenced by the FK field with the index specified, after that FK field has changed.</summary>
		/// <param name="fieldIndex">Index of the changed field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch ((MocRiskAssessmentFieldIndex)fieldIndex)
			{
				case MocRiskAssessmentFieldIndex.ModId:
					DesetupSyncMocDetail(true, false);
					break;
				case MocRiskAssessmentFieldIndex.RagId:
					DesetupSyncRiskAssessmentActivity(true, false);
					break;
				case MocRiskAssessmentFieldIndex.RavId:
					DesetupSyncRiskAssessmentVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
#endif

		/// <summary>Sets the related entity property to the entity specified. If the propertyName specified is recognized as a valid
		/// navigator property (or collection property) it will set the related entity property to the entity specified.
		/// Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MocDetail":
					this.MocDetail = (MocDetailEntity)entity;
					break;
				case "RiskAssessmentActivity":
					this.RiskAssessmentActivity = (RiskAssessmentActivityEntity)entity;
					break;
				case "RiskAssessmentVessel":
					this.RiskAssessmentVessel = (RiskAssessmentVesselEntity)entity;
					break;
				case "MocBookmarks":
					this.MocBookmarks.Add((MocBookmarkEntity)entity);
					break;
				case "MocHazards":
					this.MocHazards.Add((MocHazardEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a field of the type 'CollectionThisManyToOne'.
		/// Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch (fieldName)
			{
				case "MocDetail":
					relations.Add(MocRiskAssessmentEntity.Relations.MocDetailEntityUsingModId);
					break;
				case "RiskAssessmentActivity":
					relations.Add(MocRiskAssessmentEntity.Relations.RiskAssessmentActivityEntityUsingRagId);
					break;
				case "RiskAssessmentVessel":
					relations.Add(MocRiskAssessmentEntity.Relations.RiskAssessmentVesselEntityUsingRavId);
					break;
				case "MocBookmarks":
					relations.Add(MocRiskAssessmentEntity.Relations.MocBookmarkEntityUsingMrkId);
					break;
				case "MocHazards":
					relations.Add(MocRiskAssessmentEntity.Relations.MocHazardEntityUsingMrkId);
					break;
				default:
					break;
			}
			return relations;
		}
		
	
		/// <summary>Checks the relations this entity has with other entities which are related through a constraint in which this entity is not related as a foreign key entity for those related entities.
		/// Examples: EmployeeEntity, which has a recursive relation through the fields ReportsToEmployeeId and EmployeeId. Using this routine with parameter employee is of type OneWayRelatedLLBLGenProEntity (Employee), will return true for Employee.Employees and Employee.ReportsToEmployee. 
		/// Used by n-way deletion logic.</summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfRelationsToTargetEntity =0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfRelationsToTargetEntity>1)
					|| base.CheckOneWayRelations(propertyName);
		}
		
		
		/// <summary>Sets the related entity related to the FieldName field.
		/// Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">the entity to relate</param>
		/// <param name="fieldName">the fieldname in this entity, which should be used to relate the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocDetail":
					SetupSyncMocDetail(relatedEntity);
					break;
				case "RiskAssessmentActivity":
					SetupSyncRiskAssessmentActivity(relatedEntity);
					break;
				case "RiskAssessmentVessel":
					SetupSyncRiskAssessmentVessel(relatedEntity);
					break;
				case "MocBookmarks":
					this.MocBookmarks.Add((MocBookmarkEntity)relatedEntity);
					break;
				case "MocHazards":
					this.MocHazards.Add((MocHazardEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity related to the FieldName field.
		/// Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">the entity to unrelate</param>
		/// <param name="fieldName">the fieldname in this entity, which was used to relate the related entity to</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the other entity (if set) of this operation, otherwise it will not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MocDetail":
					DesetupSyncMocDetail(false, true);
					break;
				case "RiskAssessmentActivity":
					DesetupSyncRiskAssessmentActivity(false, true);
					break;
				case "RiskAssessmentVessel":
					DesetupSyncRiskAssessmentVessel(false, true);
					break;
				case "MocBookmarks":
					this.PerformRelatedEntityRemoval(this.MocBookmarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocHazards":
					this.PerformRelatedEntityRemoval(this.MocHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Collects the dependent (N-side) foreign key related entities for this entity.
		/// Used by Save functionality.</summary>
		/// <remarks>Created for struct support</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Collects the principal (1-side) foreign key related entities for this entity.
		/// Used by Save functionality.</summary>
		/// <remarks>Created for struct support</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_mocDetail!=null)
			{
				toReturn.Add(_mocDetail);
			}
			if(_riskAssessmentActivity!=null)
			{
				toReturn.Add(_riskAssessmentActivity);
			}
			if(_riskAssessmentVessel!=null)
			{
				toReturn.Add(_riskAssessmentVessel);
			}
			return toReturn;
		}
	
		/// <summary>Collects the member entity collections of this entity.
		/// Used by Save functionality.</summary>
		/// <remarks>Created for struct support</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(MocBookmarks);
			toReturn.Add(MocHazards);
			return toReturn;
		}

		#endregion
		
		#region Custom Serialization routines
		
		#region GetObjectData routine
		/// <summary> Gets the object data for this instance.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_mocBookmarks", ((_mocBookmarks!=null) && (_mocBookmarks.Count>0) && !this.MarkedForDeletion)?_mocBookmarks:null);
				info.AddValue("_mocHazards", ((_mocHazards!=null) && (_mocHazards.Count>0) && !this.MarkedForDeletion)?_mocHazards:null);
				info.AddValue("_mocDetail", (!this.MarkedForDeletion?_mocDetail:null));
				info.AddValue("_riskAssessmentActivity", (!this.MarkedForDeletion?_riskAssessmentActivity:null));
				info.AddValue("_riskAssessmentVessel", (!this.MarkedForDeletion?_riskAssessmentVessel:null));
			}

			base.GetObjectData (info, context);
		}
		#endregion
		
		#endregion
		#region GetRelations routine
		/// <summary>
		/// Gets all relations of the MocRiskAssessmentEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <remarks>Used by the entity factory. </remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MocRiskAssessmentRelations().GetAllRelations();		
		}
		#endregion

		#region Custom Relation events

		#region MocBookmarks relation events
		public virtual IRelationPredicateBucket GetRelationInfoMocBookmarks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocBookmarkFields.MrkId, null, ComparisonOperator.Equal, this.MrkId));
			return bucket;
		}
		
		#endregion

		#region MocHazards relation events
		public virtual IRelationPredicateBucket GetRelationInfoMocHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocHazardFields.MrkId, null, ComparisonOperator.Equal, this.MrkId));
			return bucket;
		}
		
		#endregion

		#region MocDetail relation events
		public virtual IRelationPredicateBucket GetRelationInfoMocDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocDetailFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}
		
		#endregion

		#region RiskAssessmentActivity relation events
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentActivity()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentActivityFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return bucket;
		}
		
		#endregion

		#region RiskAssessmentVessel relation events
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentVesselFields.RavId, null, ComparisonOperator.Equal, this.RavId));
			return bucket;
		}
		
		#endregion
		
		#endregion

		/// <summary>
		/// Used by prefetch path logic.
		/// Creates a new entity factory of the type of this entity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MocRiskAssessmentEntityFactory));	
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_mocBookmarks);
			collectionsQueue.Enqueue(_mocHazards);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_mocBookmarks = (EntityCollection<MocBookmarkEntity>) collectionsQueue.Dequeue();
			_mocHazards = (EntityCollection<MocHazardEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(_mocBookmarks != null);
			toReturn |=(_mocHazards != null);
			return toReturn ||base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocBookmarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("MocDetail", _mocDetail);
			toReturn.Add("RiskAssessmentActivity", _riskAssessmentActivity);
			toReturn.Add("RiskAssessmentVessel", _riskAssessmentVessel);
			toReturn.Add("MocBookmarks", _mocBookmarks);
			toReturn.Add("MocHazards", _mocHazards);
			return toReturn;
		}

#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static MocRiskAssessmentRelations Relations
		{
			get	{ return new MocRiskAssessmentRelations(); }
		}
		
		/// <summary>The custom properties for this entity type</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocBookmarkEntity' for this entity.</summary>
		/// <returns>Prefetch path element based on the relation(s) with the MocBookmark entity</returns>
		public static IPrefetchPathElement2 PrefetchPathMocBookmarks
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<MocBookmarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocBookmarkEntityFactory))),
					(IEntityRelation)GetRelationsForField("MocBookmarks")[0], (int)ShipSure.DAL.EntityType.MocRiskAssessmentEntity, (int)ShipSure.DAL.EntityType.MocBookmarkEntity, 0, null, null, null, null, "MocBookmarks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocHazardEntity' for this entity.</summary>
		/// <returns>Prefetch path element based on the relation(s) with the MocHazard entity</returns>
		public static IPrefetchPathElement2 PrefetchPathMocHazards
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<MocHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory))),
					(IEntityRelation)GetRelationsForField("MocHazards")[0], (int)ShipSure.DAL.EntityType.MocRiskAssessmentEntity, (int)ShipSure.DAL.EntityType.MocHazardEntity, 0, null, null, null, null, "MocHazards", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocDetailEntity' for this entity.</summary>
		/// <returns>Prefetch path element based on the relation(s) with the MocDetail entity</returns>
		public static IPrefetchPathElement2 PrefetchPathMocDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("MocDetail")[0], (int)ShipSure.DAL.EntityType.MocRiskAssessmentEntity, (int)ShipSure.DAL.EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RiskAssessmentActivityEntity' for this entity.</summary>
		/// <returns>Prefetch path element based on the relation(s) with the RiskAssessmentActivity entity</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentActivity
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentActivityEntityFactory))),
					(IEntityRelation)GetRelationsForField("RiskAssessmentActivity")[0], (int)ShipSure.DAL.EntityType.MocRiskAssessmentEntity, (int)ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, 0, null, null, null, null, "RiskAssessmentActivity", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RiskAssessmentVesselEntity' for this entity.</summary>
		/// <returns>Prefetch path element based on the relation(s) with the RiskAssessmentVessel entity</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentVesselEntityFactory))),
					(IEntityRelation)GetRelationsForField("RiskAssessmentVessel")[0], (int)ShipSure.DAL.EntityType.MocRiskAssessmentEntity, (int)ShipSure.DAL.EntityType.RiskAssessmentVesselEntity, 0, null, null, null, null, "RiskAssessmentVessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}					
		}
		
		
		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}					
		}

		

		/// <summary> The ModId property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.String ModId
		{
			get { return (System.String)GetValue((int)MocRiskAssessmentFieldIndex.ModId, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.ModId, value); }
		}

		/// <summary> The MrkCreatedBy property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.String MrkCreatedBy
		{
			get { return (System.String)GetValue((int)MocRiskAssessmentFieldIndex.MrkCreatedBy, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkCreatedBy, value); }
		}

		/// <summary> The MrkCreatedOn property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.DateTime MrkCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MocRiskAssessmentFieldIndex.MrkCreatedOn, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkCreatedOn, value); }
		}

		/// <summary> The MrkDeleted property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> MrkDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocRiskAssessmentFieldIndex.MrkDeleted, false); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkDeleted, value); }
		}

		/// <summary> The MrkId property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.String MrkId
		{
			get { return (System.String)GetValue((int)MocRiskAssessmentFieldIndex.MrkId, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkId, value); }
		}

		/// <summary> The MrkInterval property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.Nullable<System.Int32> MrkInterval
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MocRiskAssessmentFieldIndex.MrkInterval, false); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkInterval, value); }
		}

		/// <summary> The MrkLastAss property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> MrkLastAss
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MocRiskAssessmentFieldIndex.MrkLastAss, false); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkLastAss, value); }
		}

		/// <summary> The MrkNextAss property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> MrkNextAss
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MocRiskAssessmentFieldIndex.MrkNextAss, false); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkNextAss, value); }
		}

		/// <summary> The MrkOriginator property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.String MrkOriginator
		{
			get { return (System.String)GetValue((int)MocRiskAssessmentFieldIndex.MrkOriginator, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkOriginator, value); }
		}

		/// <summary> The MrkRefNo property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.Nullable<System.Int32> MrkRefNo
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MocRiskAssessmentFieldIndex.MrkRefNo, false); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkRefNo, value); }
		}

		/// <summary> The MrkSystemAreaId property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.String MrkSystemAreaId
		{
			get { return (System.String)GetValue((int)MocRiskAssessmentFieldIndex.MrkSystemAreaId, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkSystemAreaId, value); }
		}

		/// <summary> The MrkUpdatedBy property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.String MrkUpdatedBy
		{
			get { return (System.String)GetValue((int)MocRiskAssessmentFieldIndex.MrkUpdatedBy, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkUpdatedBy, value); }
		}

		/// <summary> The MrkUpdatedOn property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.DateTime MrkUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MocRiskAssessmentFieldIndex.MrkUpdatedOn, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkUpdatedOn, value); }
		}

		/// <summary> The MrkUpdatedSite property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.String MrkUpdatedSite
		{
			get { return (System.String)GetValue((int)MocRiskAssessmentFieldIndex.MrkUpdatedSite, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkUpdatedSite, value); }
		}

		/// <summary> The MrkWorkActivityDescription property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.String MrkWorkActivityDescription
		{
			get { return (System.String)GetValue((int)MocRiskAssessmentFieldIndex.MrkWorkActivityDescription, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkWorkActivityDescription, value); }
		}

		/// <summary> The MrkWorkActivityId property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.String MrkWorkActivityId
		{
			get { return (System.String)GetValue((int)MocRiskAssessmentFieldIndex.MrkWorkActivityId, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.MrkWorkActivityId, value); }
		}

		/// <summary> The RagId property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.String RagId
		{
			get { return (System.String)GetValue((int)MocRiskAssessmentFieldIndex.RagId, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.RagId, value); }
		}

		/// <summary> The RavId property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.String RavId
		{
			get { return (System.String)GetValue((int)MocRiskAssessmentFieldIndex.RavId, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.RavId, value); }
		}

		/// <summary> The Rowguid property of the Entity MocRiskAssessment<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MocRiskAssessmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MocRiskAssessmentFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'MocBookmarkEntity' which has a 1:n relation with this entity. (one MocRiskAssessmentEntity  has 0 or more MocBookmarkEntity entities)<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MocBookmarkEntity))]
		public virtual EntityCollection<MocBookmarkEntity> MocBookmarks
		{ 
			get { return GetOrCreateEntityCollection<MocBookmarkEntity, MocBookmarkEntityFactory>("MocRiskAssessment", true, false, ref _mocBookmarks); } 
		}

		/// <summary> Gets / sets related entity of type 'MocHazardEntity' which has a 1:n relation with this entity. (one MocRiskAssessmentEntity  has 0 or more MocHazardEntity entities)<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MocHazardEntity))]
		public virtual EntityCollection<MocHazardEntity> MocHazards
		{ 
			get { return GetOrCreateEntityCollection<MocHazardEntity, MocHazardEntityFactory>("MocRiskAssessment", true, false, ref _mocHazards); } 
		}

		/// <summary> Gets / sets related entity of type 'MocDetailEntity' which has a m:1 relation with this entity. (many MocRiskAssessmentEntity  are related to one MocDetailEntity)<br/><br/></summary>
		[Browsable(false)]
		public virtual MocDetailEntity MocDetail
		{
			get { return _mocDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocRiskAssessments", "MocDetail", _mocDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RiskAssessmentActivityEntity' which has a m:1 relation with this entity. (many MocRiskAssessmentEntity  are related to one RiskAssessmentActivityEntity)<br/><br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentActivityEntity RiskAssessmentActivity
		{
			get { return _riskAssessmentActivity; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentActivity(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocRiskAssessments", "RiskAssessmentActivity", _riskAssessmentActivity, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RiskAssessmentVesselEntity' which has a m:1 relation with this entity. (many MocRiskAssessmentEntity  are related to one RiskAssessmentVesselEntity)<br/><br/></summary>
		[Browsable(false)]
		public virtual RiskAssessmentVesselEntity RiskAssessmentVessel
		{
			get { return _riskAssessmentVessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocRiskAssessments", "RiskAssessmentVessel", _riskAssessmentVessel, true); 
				}
			}
		}

		/// <summary>
		/// Gets the LLBLGen Pro InheritanceHierarchyType value for this entity class.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		
		/// <summary>
		/// Gets if this entity is a subtype of another entity. If false, this entity is either the root of an inheritance structure or an entity not in an inheritance hierarchy.
		/// </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>
		/// Gets the LLBLGen Pro EntityType value for this entity class.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocRiskAssessmentEntity; } }
		#endregion


		/// <summary>
		/// Handles object members initialization when all entity initialization is complete.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

#region Included Code

		/// <summary>
		/// Invoked when any property of the entity changes its IsValid Flag.
		/// The event notifies when the object flips from a valid state to an invalid state AND vice versa.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Retrieves/Sets the validation flag of this entity.
		/// </summary>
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
		            //Initiate the event.
		            if (ValidationChanged != null)
		            {
		                ValidationChanged(this, EventArgs.Empty);
		            }
		        }
		    }
		}

        /// <summary>
        /// Executes all the registered validation rules and returns false if validation failed and true if validation succeeds
        /// </summary>
        public bool ValidateThis()
        {
            //Validate each rule and map the result in dataerrorinfo.
            foreach (var keyValuePair in _validationRules)
            {
                var result = keyValuePair.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(keyValuePair.Key, result, false);   //Only one error per field will be returned.
                    OnPropertyChanged(keyValuePair.Key);
                }
            }
            //Entity is valid only if dataerrorinfo is empty.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Performs Audit Field related business logic 
        /// </summary>
        private void SetAuditFields()
        {
            // Request an object which implements IContextUserService interface 
            IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (fieldname.EndsWith("UpdatedOn"))
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
            }
        }


        //Sometimes there is a need to manually update the values of these fields, so there will no longer be automatically populated.
        //These field will always be poulated by default.
        public bool ByPassAutoAuditing
        {
            get;
            set;
        }

        /// <summary>
        /// Invoked right before the save operation starts.  Performs all business logic before the Save operation
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            //Perform final validation before saving.  
            //If validation fails, throw an exception.
            if (!ValidateThis())
            {
                //Concatenate all the errors.
                var exceptionMessageBuilder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorMessage in DataErrorInfoErrorsPerField)
                    {
                        exceptionMessageBuilder.Append(Environment.NewLine);
                        exceptionMessageBuilder.Append(errorMessage.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionMessageBuilder, this);
            }


            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator PKgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (PKgen.IsEvraToStandardIdentifier(this))
                            {
                                var newKeysToUse = PKgen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKeysToUse;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Used to set validation results to related entity fields.
        /// </summary>
        /// <param name="fieldname">Name of the field.</param>
        /// <param name="result">The result returned by the validator.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		
		///<summary>
		/// Member names, can be used with RelatedProperty and RelatedEntities attribute.
		///</summary>
		public static class MemberNames
		{
			/// <summary>'MocDetail'.</summary>
			public static readonly string MocDetail = "MocDetail";
			/// <summary>'RiskAssessmentActivity'.</summary>
			public static readonly string RiskAssessmentActivity = "RiskAssessmentActivity";
			/// <summary>'RiskAssessmentVessel'.</summary>
			public static readonly string RiskAssessmentVessel = "RiskAssessmentVessel";
			/// <summary>'MocBookmarks'.</summary>
			public static readonly string MocBookmarks = "MocBookmarks";
			/// <summary>'MocHazards'.</summary>
			public static readonly string MocHazards = "MocHazards";
		}
#endregion
	}
}
