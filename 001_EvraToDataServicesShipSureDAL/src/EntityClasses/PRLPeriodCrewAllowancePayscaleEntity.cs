using System;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {

	/// <summary>Entity class which represents the entity 'PRLPeriodCrewAllowancePayscale'.<br/><br/></summary>
	[global::System.Serializable]
	public class PRLPeriodCrewAllowancePayscaleEntity : CommonEntityBase
	{
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private PRLPeriodCrewAllowanceDetailEntity _pRLPeriodCrewAllowanceDetail;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		bool _isValid = false;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PRLPeriodCrewAllowancePayscaleEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public PRLPeriodCrewAllowancePayscaleEntity() : base("PRLPeriodCrewAllowancePayscaleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPeriodCrewAllowancePayscaleEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("PRLPeriodCrewAllowancePayscaleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PRLPeriodCrewAllowancePayscaleEntity</param>
		public PRLPeriodCrewAllowancePayscaleEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PRLPeriodCrewAllowancePayscaleEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="pcpId">PK value for PRLPeriodCrewAllowancePayscale which data should be fetched into this PRLPeriodCrewAllowancePayscale object</param>
		public PRLPeriodCrewAllowancePayscaleEntity(System.String pcpId) : base("PRLPeriodCrewAllowancePayscaleEntity")
		{
			InitClassEmpty(null, null);
			this.PcpId = pcpId;
		}

		/// <summary>CTor</summary>
		/// <param name="pcpId">PK value for PRLPeriodCrewAllowancePayscale which data should be fetched into this PRLPeriodCrewAllowancePayscale object</param>
		/// <param name="validator">The custom validator object for this PRLPeriodCrewAllowancePayscaleEntity</param>
		public PRLPeriodCrewAllowancePayscaleEntity(System.String pcpId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PRLPeriodCrewAllowancePayscaleEntity")
		{
			InitClassEmpty(validator, null);
			this.PcpId = pcpId;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

	#if !NETNATIVE && !PORTABLE
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PRLPeriodCrewAllowancePayscaleEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					_crewPayScaleItemName.AfterSave += new global::System.EventHandler(OnEntityAfterSave);
				}
				_pRLPeriodCrewAllowanceDetail = (PRLPeriodCrewAllowanceDetailEntity)info.GetValue("_pRLPeriodCrewAllowanceDetail", typeof(PRLPeriodCrewAllowanceDetailEntity));
				if(_pRLPeriodCrewAllowanceDetail!=null)
				{
					_pRLPeriodCrewAllowanceDetail.AfterSave += new global::System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif

		/// <summary>Performs the desync setup when a FK field changed, for FK fields mapping onto PK fields</summary>
		/// <param name="fieldIndex">Index of the field which was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PRLPeriodCrewAllowancePayscaleFieldIndex)fieldIndex)
			{
				case PRLPeriodCrewAllowancePayscaleFieldIndex.PcdId:
					DesetupSyncPRLPeriodCrewAllowanceDetail(true, false);
					break;
				case PRLPeriodCrewAllowancePayscaleFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PRLPeriodCrewAllowanceDetail":
					this.PRLPeriodCrewAllowanceDetail = (PRLPeriodCrewAllowanceDetailEntity)entity;
					break;
				default:
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations which are targeting the related entity of the field specified. They will be added to the relationcollection specified</summary>
		/// <param name="fieldName">the name of the field to get the relations for.</param>
		/// <returns>the releationcollection instance with the relations for the field requested</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations which are targeting the related entity of the field specified. They will be added to the relationcollection specified</summary>
		/// <param name="fieldName">the name of the field to get the relations for.</param>
		/// <returns>the releationcollection instance with the relations for the field requested</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(PRLPeriodCrewAllowancePayscaleEntity.Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PRLPeriodCrewAllowanceDetail":
					toReturn.Add(PRLPeriodCrewAllowancePayscaleEntity.Relations.PRLPeriodCrewAllowanceDetailEntityUsingPcdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

	
		/// <summary>
		/// Checks if for this entity object the relations for the provided property are targetting the RelationCollection of the parent entity.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PRLPeriodCrewAllowanceDetail":
					SetupSyncPRLPeriodCrewAllowanceDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity()</summary>
		/// <param name="fieldName">Name of the field of which the entity to unset is mapped on</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		/// <param name="relatedEntity">Entity to unset </param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PRLPeriodCrewAllowanceDetail":
					DesetupSyncPRLPeriodCrewAllowanceDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all the EntityBase2 derived entity objects which are direct related entities of this entity and which depend on this entity (1:1/1:n).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all the EntityBase2 derived entity objects which are direct related entities of this entity and which this entity depends on (m:1/1:1).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_pRLPeriodCrewAllowanceDetail!=null)
			{
				toReturn.Add(_pRLPeriodCrewAllowanceDetail);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		
	#if !NETNATIVE && !PORTABLE
		/// <summary>Function which will be used when a serialization is required by .NET, this is enabled when the binary serialization is also used (So always in .NET). Used to prepare the data for serialization.</summary>
		/// <param name ="info">Serialization info object to add the information to.</param>
		/// <param name="context">The streaming context with information</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_pRLPeriodCrewAllowanceDetail", (!this.MarkedForDeletion?_pRLPeriodCrewAllowanceDetail:null));
			}

			base.GetObjectData(info, context);
		}
#endif

		
		/// <summary>
		/// Returns all IEntityRelation objects for the relationships this entity has with other entity classes. This method doesn't take inheritance into account.
		/// If you need full representation of all possible relations in an inheritance structure, use GetAllRelations().
		/// This method is used for relation traveling using the Relation.GetAllRelations() methods
		/// </summary>
		/// <returns>A list with all the relations the entity has</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLPeriodCrewAllowancePayscaleRelations().GetAllRelations();
		}

	#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpAllowanceCostPerDay", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpCancelled", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpIsAllowance", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcpValue", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
	#endregion
		
	#region Entity Base methods

	#region Relationship preperation methods

		/// <summary>Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewPayScaleItemName, new global::System.ComponentModel.PropertyChangedEventHandler(OnCrewPayScaleItemNamePropertyChanged), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodCrewAllowancePayscaleRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PRLPeriodCrewAllowancePayscales", resetFKFields, new int[] { (int)PRLPeriodCrewAllowancePayscaleFieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}
		
		/// <summary>Setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewPayScaleItemName!=relatedEntity)
			{		
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodCrewAllowancePayscaleRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler registered by this entity for the PropertyChanged event of the entity related to this entity using contained property _crewPayScaleItemName</summary>
		/// <param name="sender">PropertyChanged event sender, which has to be _crewPayScaleItemName.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _pRLPeriodCrewAllowanceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriodCrewAllowanceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_pRLPeriodCrewAllowanceDetail, new global::System.ComponentModel.PropertyChangedEventHandler(OnPRLPeriodCrewAllowanceDetailPropertyChanged), "PRLPeriodCrewAllowanceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodCrewAllowancePayscaleRelations.PRLPeriodCrewAllowanceDetailEntityUsingPcdIdStatic, true, signalRelatedEntity, "PRLPeriodCrewAllowancePayscales", resetFKFields, new int[] { (int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcdId } );
			_pRLPeriodCrewAllowanceDetail = null;
		}
		
		/// <summary>Setups the sync logic for member _pRLPeriodCrewAllowanceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriodCrewAllowanceDetail(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_pRLPeriodCrewAllowanceDetail!=relatedEntity)
			{		
				DesetupSyncPRLPeriodCrewAllowanceDetail(true, true);
				_pRLPeriodCrewAllowanceDetail = (PRLPeriodCrewAllowanceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLPeriodCrewAllowanceDetail, new global::System.ComponentModel.PropertyChangedEventHandler( OnPRLPeriodCrewAllowanceDetailPropertyChanged ), "PRLPeriodCrewAllowanceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodCrewAllowancePayscaleRelations.PRLPeriodCrewAllowanceDetailEntityUsingPcdIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Event handler registered by this entity for the PropertyChanged event of the entity related to this entity using contained property _pRLPeriodCrewAllowanceDetail</summary>
		/// <param name="sender">PropertyChanged event sender, which has to be _pRLPeriodCrewAllowanceDetail.</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPRLPeriodCrewAllowanceDetailPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	#endregion

	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPayScaleItemName' to this entity.</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
		
			filter.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPayScaleItemNameFields.PsnId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PsnId));
			return filter;
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PRLPeriodCrewAllowanceDetail' to this entity.</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPRLPeriodCrewAllowanceDetail()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket filter = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
		
			filter.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodCrewAllowanceDetailFields.PcdId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PcdId));
			return filter;
		}
				
		/// <summary>Creates the entity factory for child classes. Is used to create an entity factory for this entity</summary>
		/// <returns>ready to use entity factory.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodCrewAllowancePayscaleEntityFactory));
		}

		/// <summary>Adds the member collections queue to collection passed in.</summary>
		/// <param name="collectionsQueue">Queue to add the queue to.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue to get the queue from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

	
		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates the queue with entity collections which have to be re-set after a new related entity was assigned to this entity</summary>
		/// <param name="collectionsQueue">queue to add the member collections too.</param>
		/// <param name="requiredQueue">queue which indicates which members are required, so queue can be filled correctly.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("PRLPeriodCrewAllowanceDetail", _pRLPeriodCrewAllowanceDetail);
			return toReturn;
		}
	
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPeriodCrewAllowancePayscaleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();
			OnInitialized();
		}
	#endregion

	#region Custom Relation type specific code
		/// <summary>Gets an instance of the 'RelationCollection' which represents the collection of (type) relations this entity has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLPeriodCrewAllowancePayscaleRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLPeriodCrewAllowancePayscaleRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
	#endregion
	#region Custom PrefetchPathElement code
		/// <summary>Gets a PrefetchPathElement2 object which contains all the information to eagerly fetch the related entity of type 'CrewPayScaleItemName', using the relation the adapter 'CrewPayScaleItemName'</summary>
		/// <returns>PrefetchPathElement2 instance</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			get
			{ 
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPayScaleItemNameEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowancePayscaleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a PrefetchPathElement2 object which contains all the information to eagerly fetch the related entity of type 'PRLPeriodCrewAllowanceDetail', using the relation the adapter 'PRLPeriodCrewAllowanceDetail'</summary>
		/// <returns>PrefetchPathElement2 instance</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLPeriodCrewAllowanceDetail
		{
			get
			{ 
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodCrewAllowanceDetailEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PRLPeriodCrewAllowanceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowancePayscaleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, 0, null, null, null, null, "PRLPeriodCrewAllowanceDetail", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
	#endregion

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The PcdId property of the Entity PRLPeriodCrewAllowancePayscale</summary>
		public virtual System.String PcdId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcdId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcdId, value); }
		}

		/// <summary>The PcpAllowanceCostPerDay property of the Entity PRLPeriodCrewAllowancePayscale</summary>
		public virtual Nullable<System.Decimal> PcpAllowanceCostPerDay
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpAllowanceCostPerDay, false); }
			set	{ SetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpAllowanceCostPerDay, value); }
		}

		/// <summary>The PcpCancelled property of the Entity PRLPeriodCrewAllowancePayscale</summary>
		public virtual Nullable<System.Boolean> PcpCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpCancelled, false); }
			set	{ SetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpCancelled, value); }
		}

		/// <summary>The PcpCreatedBy property of the Entity PRLPeriodCrewAllowancePayscale</summary>
		public virtual System.String PcpCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpCreatedBy, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpCreatedBy, value); }
		}

		/// <summary>The PcpCreatedOn property of the Entity PRLPeriodCrewAllowancePayscale</summary>
		public virtual System.DateTime PcpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpCreatedOn, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpCreatedOn, value); }
		}

		/// <summary>The PcpId property of the Entity PRLPeriodCrewAllowancePayscale</summary>
		public virtual System.String PcpId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpId, value); }
		}

		/// <summary>The PcpIsAllowance property of the Entity PRLPeriodCrewAllowancePayscale</summary>
		public virtual Nullable<System.Boolean> PcpIsAllowance
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpIsAllowance, false); }
			set	{ SetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpIsAllowance, value); }
		}

		/// <summary>The PcpUpdatedBy property of the Entity PRLPeriodCrewAllowancePayscale</summary>
		public virtual System.String PcpUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpUpdatedBy, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpUpdatedBy, value); }
		}

		/// <summary>The PcpUpdatedOn property of the Entity PRLPeriodCrewAllowancePayscale</summary>
		public virtual System.DateTime PcpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpUpdatedOn, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpUpdatedOn, value); }
		}

		/// <summary>The PcpValue property of the Entity PRLPeriodCrewAllowancePayscale</summary>
		public virtual Nullable<System.Decimal> PcpValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpValue, false); }
			set	{ SetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PcpValue, value); }
		}

		/// <summary>The PsnId property of the Entity PRLPeriodCrewAllowancePayscale</summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PsnId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.PsnId, value); }
		}

		/// <summary>The Rowguid property of the Entity PRLPeriodCrewAllowancePayscale</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowancePayscaleFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get	{ return _crewPayScaleItemName; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPeriodCrewAllowancePayscales", "CrewPayScaleItemName", _crewPayScaleItemName, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PRLPeriodCrewAllowanceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PRLPeriodCrewAllowanceDetailEntity PRLPeriodCrewAllowanceDetail
		{
			get	{ return _pRLPeriodCrewAllowanceDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLPeriodCrewAllowanceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPeriodCrewAllowancePayscales", "PRLPeriodCrewAllowanceDetail", _pRLPeriodCrewAllowanceDetail, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowancePayscaleEntity; }
		}

	#region Included Code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			foreach(System.Collections.Generic.KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if(!ValidateThis())
			{
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				if(base.DataErrorInfoErrorsPerField != null)
				{
					foreach(System.Collections.Generic.KeyValuePair<string, string> fieldError in base.DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", System.Environment.NewLine, errors.ToString()), this);
			}
			if(this.IsNew)
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity = this;
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if(keyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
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

	#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			public static readonly string PRLPeriodCrewAllowanceDetail = "PRLPeriodCrewAllowanceDetail";
		}
	}
}
