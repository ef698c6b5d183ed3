using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GeneralLedgerReportDefinitionMaster'.<br/><br/></summary>
	[Serializable]
	public class GeneralLedgerReportDefinitionMasterEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNREPDEFMCHARTHDREntity> _fNREPDEFMCHARTHDRs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionHeaderEntity> _generalLedgerReportDefinitionHeaders;
		private GeneralLedgerReportTypeEntity _generalLedgerReportType;
	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		public event EventHandler ValidationChanged;

		public bool IsValidEntity { get => _isValid; 
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors, destructor
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static GeneralLedgerReportDefinitionMasterEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public GeneralLedgerReportDefinitionMasterEntity() : base("GeneralLedgerReportDefinitionMasterEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GeneralLedgerReportDefinitionMasterEntity(IEntityFields2 fields) : base("GeneralLedgerReportDefinitionMasterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this GeneralLedgerReportDefinitionMasterEntity</param>
		public GeneralLedgerReportDefinitionMasterEntity(IValidator validator) : base("GeneralLedgerReportDefinitionMasterEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="rdmId">PK value for GeneralLedgerReportDefinitionMaster which data should be fetched into this GeneralLedgerReportDefinitionMaster object</param>
		public GeneralLedgerReportDefinitionMasterEntity(System.String rdmId) : base("GeneralLedgerReportDefinitionMasterEntity")
		{
			InitClassEmpty(null, null);
			this.RdmId = rdmId;
		}

		/// <summary> CTor</summary>
		/// <param name="rdmId">PK value for GeneralLedgerReportDefinitionMaster which data should be fetched into this GeneralLedgerReportDefinitionMaster object</param>
		/// <param name="validator">The custom validator object for this GeneralLedgerReportDefinitionMasterEntity</param>
		public GeneralLedgerReportDefinitionMasterEntity(System.String rdmId, IValidator validator) : base("GeneralLedgerReportDefinitionMasterEntity")
		{
			InitClassEmpty(validator, null);
			this.RdmId = rdmId;
		}

		/// <summary> Protected CTor, for (de)serialization </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected GeneralLedgerReportDefinitionMasterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNREPDEFMCHARTHDRs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNREPDEFMCHARTHDREntity>)info.GetValue("_fNREPDEFMCHARTHDRs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNREPDEFMCHARTHDREntity>));
				_generalLedgerReportDefinitionHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionHeaderEntity>)info.GetValue("_generalLedgerReportDefinitionHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionHeaderEntity>));
				_generalLedgerReportType = (GeneralLedgerReportTypeEntity)info.GetValue("_generalLedgerReportType", typeof(GeneralLedgerReportTypeEntity));
				if(_generalLedgerReportType!=null)
				{
					_generalLedgerReportType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
#endif
		}
		#endregion

		#region Class Property Declarations

		/// <summary> Performs the desync setup when a FK field is changed. This method forces the 1:1 relation to sync up the related
		/// entity's PK with this entities FK.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		/// <remarks>Only useful for entities which are in a 1:1 relation.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((GeneralLedgerReportDefinitionMasterFieldIndex)fieldIndex)
			{
				case GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportType:
					DesetupSyncGeneralLedgerReportType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GeneralLedgerReportType":
					this.GeneralLedgerReportType = (GeneralLedgerReportTypeEntity)entity;
					break;
				case "FNREPDEFMCHARTHDRs":
					this.FNREPDEFMCHARTHDRs.Add((FNREPDEFMCHARTHDREntity)entity);
					break;
				case "GeneralLedgerReportDefinitionHeaders":
					this.GeneralLedgerReportDefinitionHeaders.Add((GeneralLedgerReportDefinitionHeaderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for the field specified.</summary>
		/// <param name="fieldName"></param>
		/// <returns>Relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GeneralLedgerReportDefinitionMasterEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for the field specified.</summary>
		/// <param name="fieldName"></param>
		/// <returns>The relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "GeneralLedgerReportType":
					relations.Add(GeneralLedgerReportDefinitionMasterEntity.Relations.GeneralLedgerReportTypeEntityUsingRdmReportType);
					break;
				case "FNREPDEFMCHARTHDRs":
					relations.Add(GeneralLedgerReportDefinitionMasterEntity.Relations.FNREPDEFMCHARTHDREntityUsingRdmId);
					break;
				case "GeneralLedgerReportDefinitionHeaders":
					relations.Add(GeneralLedgerReportDefinitionMasterEntity.Relations.GeneralLedgerReportDefinitionHeaderEntityUsingRdmId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Verifies if the related entity has to be checked for recursion. </summary>
		/// <param name="propertyName">Name of the property which is used in the verification.
		/// </param>
		/// <returns>true if the check recursion routine has to check the given related entity for recursion</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets LLBLGen Pro runtime library specific information into the dataset for the given relation. </summary>
		/// <param name="relatedEntity">Entity to be set.</param>
		/// <param name="fieldName">Name of field to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportType":
					SetupSyncGeneralLedgerReportType(relatedEntity);
					break;
				case "FNREPDEFMCHARTHDRs":
					this.FNREPDEFMCHARTHDRs.Add((FNREPDEFMCHARTHDREntity)relatedEntity);
					break;
				case "GeneralLedgerReportDefinitionHeaders":
					this.GeneralLedgerReportDefinitionHeaders.Add((GeneralLedgerReportDefinitionHeaderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets LLBLGen Pro runtime library specific information into the dataset for the given relation. </summary>
		/// <param name="relatedEntity">Entity to be removed.</param>
		/// <param name="fieldName">Name of field to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal the related 1:1/m:1 entity to remove it's specific references.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportType":
					DesetupSyncGeneralLedgerReportType(false, true);
					break;
				case "FNREPDEFMCHARTHDRs":
					base.PerformRelatedEntityRemoval(this.FNREPDEFMCHARTHDRs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerReportDefinitionHeaders":
					base.PerformRelatedEntityRemoval(this.GeneralLedgerReportDefinitionHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets the dependent related entities, which are entities related to this entity through a relation where
		/// the PK of this entity is NOT a field in the FK of the related entity.
		/// </summary>
		/// <returns>Collection with dependent related entities of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets the independent related entities, which are entities related to this entity through a relation where
		/// the PK of this entity IS a field in the FK of the related entity.
		/// </summary>
		/// <returns>Collection with dependent related entities of this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._generalLedgerReportType!=null)
			{
				toReturn.Add(this._generalLedgerReportType);
			}
			return toReturn;
		}
		
		/// <summary> Gets a collection of all collections, which are member of this EntityClass instance and point 
		/// to entities of a type which are in the same hierarchy as this type (so spawning an "inheritance tree") and which have
		/// a relation with this type or a subtype thereof in which this entity type is the PK side.</summary>
		/// <returns>A collection of all 1:n member collections of this entity which have the described attributes</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FNREPDEFMCHARTHDRs);
			toReturn.Add(this.GeneralLedgerReportDefinitionHeaders);
		
			return toReturn;
		}

#if !CF
		/// <summary> Handles the serialization for the optimized mode.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fNREPDEFMCHARTHDRs", ((_fNREPDEFMCHARTHDRs!=null) && (_fNREPDEFMCHARTHDRs.Count>0) && !this.MarkedForDeletion)?_fNREPDEFMCHARTHDRs:null);
				info.AddValue("_generalLedgerReportDefinitionHeaders", ((_generalLedgerReportDefinitionHeaders!=null) && (_generalLedgerReportDefinitionHeaders.Count>0) && !this.MarkedForDeletion)?_generalLedgerReportDefinitionHeaders:null);
				info.AddValue("_generalLedgerReportType", (!this.MarkedForDeletion?_generalLedgerReportType:null));
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets a List of all the relations that this entity has.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GeneralLedgerReportDefinitionMasterRelations().GetAllRelations();
		}
	
		/// <summary> Creates a new IRelationPredicateBucket object which contains the filter for the related entities of the type 'FNREPDEFMCHARTHDRs' for this entity. </summary>
		/// <returns>Ready to use IRelationPredicateBucket implementation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNREPDEFMCHARTHDRs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNREPDEFMCHARTHDRFields.RdmId, null, ComparisonOperator.Equal, this.RdmId));
			
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the filter for the related entities of the type 'GeneralLedgerReportDefinitionHeaders' for this entity. </summary>
		/// <returns>Ready to use IRelationPredicateBucket implementation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerReportDefinitionHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerReportDefinitionHeaderFields.RdmId, null, ComparisonOperator.Equal, this.RdmId));
			
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the filter for the related entity of the type 'GeneralLedgerReportType' for this entity. </summary>
		/// <returns>Ready to use IRelationPredicateBucket implementation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerReportType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerReportTypeFields.RtdId, null, ComparisonOperator.Equal, this.RdmReportType));
			
			return bucket;
		}
		
		/// <summary> Creates the entity factory for this type. For usage, see the base class' convenience method. </summary>
		/// <returns>A newly created EntityFactory instance, ready for use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerReportDefinitionMasterEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fNREPDEFMCHARTHDRs);
			collectionsQueue.Enqueue(_generalLedgerReportDefinitionHeaders);
		}

		/// <summary>Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fNREPDEFMCHARTHDRs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNREPDEFMCHARTHDREntity>) collectionsQueue.Dequeue();
			_generalLedgerReportDefinitionHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionHeaderEntity>) collectionsQueue.Dequeue();
		}
	
		/// <summary>Determines whether this entity has populated member collections.</summary>
		/// <returns>true if this instance has populated member collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._fNREPDEFMCHARTHDRs != null;
			toReturn |= this._generalLedgerReportDefinitionHeaders != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the collections queue for the member collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNREPDEFMCHARTHDREntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNREPDEFMCHARTHDREntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerReportDefinitionHeaderEntityFactory))) : null));
		}

		/// <summary>Gets the requested data related to this entity.</summary>
		/// <returns>Dictionary with the fields requested. Key is the property name of the related entity, value the object to return.
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("GeneralLedgerReportType", _generalLedgerReportType);
			toReturn.Add("FNREPDEFMCHARTHDRs", _fNREPDEFMCHARTHDRs);
			toReturn.Add("GeneralLedgerReportDefinitionHeaders", _generalLedgerReportDefinitionHeaders);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmCoyGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmCoyType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmMultiVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmReportPath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmReportTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmReportType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _generalLedgerReportType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerReportType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _generalLedgerReportType, new PropertyChangedEventHandler( OnGeneralLedgerReportTypePropertyChanged ), "GeneralLedgerReportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerReportDefinitionMasterRelations.GeneralLedgerReportTypeEntityUsingRdmReportTypeStatic, true, signalRelatedEntity, "GeneralLedgerReportDefinitionMasters", resetFKFields, new int[] { (int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportType } );
			_generalLedgerReportType = null;
		}
		
		/// <summary> setups the sync logic for member _generalLedgerReportType </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerReportType(IEntityCore relatedEntity)
		{
			if(_generalLedgerReportType!=relatedEntity)
			{		
				DesetupSyncGeneralLedgerReportType(true, true);
				_generalLedgerReportType = (GeneralLedgerReportTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _generalLedgerReportType, new PropertyChangedEventHandler( OnGeneralLedgerReportTypePropertyChanged ), "GeneralLedgerReportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerReportDefinitionMasterRelations.GeneralLedgerReportTypeEntityUsingRdmReportTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded downwards to detect changes in the PK of 1:1 related entities. If the notification is
		/// recognized, the entity which is related is updated with the new PK of this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnGeneralLedgerReportTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GeneralLedgerReportDefinitionMasterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Entity behavior

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public bool ValidateThis()
		{
			foreach(var validator in _validationRules)
			{
				var result = validator.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validator.Key, result, false);
					OnPropertyChanged(validator.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
        {
			var cus = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fields = this.Fields.GetFieldNames();
			foreach (var f in fields)
            {
				if (this.IsNew)
				{
					if(f.EndsWith("CreatedBy"))
                    {
						if(cus.GetCurrentUser().UserId != null)
							this.Fields[f].CurrentValue = cus.GetCurrentUser().UserId;
					}
					
					if(f.EndsWith("CreatedOn"))
						this.Fields[f].CurrentValue = DateTime.Now;
				}

				if(f.EndsWith("UpdatedBy"))
                {
					if (cus.GetCurrentUser().UserId != null)
						this.Fields[f].CurrentValue = cus.GetCurrentUser().UserId;
				}
				if(f.EndsWith("UpdatedOn"))
					this.Fields[f].CurrentValue = DateTime.Now;
			}
		}

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!this.ValidateThis())
			{
				StringBuilder errorValues = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{

					foreach (KeyValuePair<string, string> pair in base.DataErrorInfoErrorsPerField)
					{
						errorValues.Append(Environment.NewLine);
						errorValues.Append(pair.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorValues.ToString(), this);

			}
			if (this.IsNew)
            {
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
                {
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
                    {
						if(((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
                        {
							var vsSimpleIDGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (vsSimpleIDGenerator.IsEvraToStandardIdentifier((IEntity2)this))
							{
								var v = vsSimpleIDGenerator.GeneratePrimaryKey((IEntity2)this);
								this.PrimaryKeyFields[0].CurrentValue = v;
							}
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static GeneralLedgerReportDefinitionMasterRelations Relations
		{
			get { return new GeneralLedgerReportDefinitionMasterRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'GeneralLedgerReportDefinitionMaster.FNREPDEFMCHARTHDRs - &lt;The PK fields are not mapped onto FK fields in any of the participating entities&gt;'.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNREPDEFMCHARTHDRs
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNREPDEFMCHARTHDREntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNREPDEFMCHARTHDREntityFactory))), (IEntityRelation)GetRelationsForField("FNREPDEFMCHARTHDRs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNREPDEFMCHARTHDREntity, 0, null, null, null, null, "FNREPDEFMCHARTHDRs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'GeneralLedgerReportDefinitionMaster.GeneralLedgerReportDefinitionHeaders - &lt;The PK fields are not mapped onto FK fields in any of the participating entities&gt;'.</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerReportDefinitionHeaders
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerReportDefinitionHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerReportDefinitionHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionHeaderEntity, 0, null, null, null, null, "GeneralLedgerReportDefinitionHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'GeneralLedgerReportType.GeneralLedgerReportDefinitionMaster - GeneralLedgerReportDefinitionMaster.GeneralLedgerReportType (n:1)'.</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerReportType
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerReportTypeEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerReportType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportTypeEntity, 0, null, null, null, null, "GeneralLedgerReportType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>
		/// This property is declared with the XmlIgnoreAttribute in the calling code, as the value is derived from another property of the class.
		/// </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GeneralLedgerReportDefinitionMasterEntity.CustomProperties; }

		}

		/// <summary>Gets all available field custom properties collections.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }

		}

		/// <summary>Gets all available field custom properties collections.</summary>
		/// <remarks>
		/// This property is declared with the XmlIgnoreAttribute in the calling code, as the value is derived from another property of the class.
		/// </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return GeneralLedgerReportDefinitionMasterEntity.FieldsCustomProperties; }

		}

		/// <summary>Gets / sets Field 'RdmCoyGroup'.<br/><br/></summary>
		public virtual System.String RdmCoyGroup
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmCoyGroup, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmCoyGroup, value);}
		}

		/// <summary>Gets / sets Field 'RdmCoyType'.<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.String RdmCoyType
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmCoyType, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmCoyType, value);}
		}

		/// <summary>Gets / sets Field 'RdmDesc'.<br/><br/></summary>
		public virtual System.String RdmDesc
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmDesc, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmDesc, value);}
		}

		/// <summary>Gets / sets Field 'RdmId'.<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.String RdmId
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmId, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmId, value);}
		}

		/// <summary>Gets / sets Field 'RdmMultiVessel'.<br/><br/></summary>
		public virtual System.String RdmMultiVessel
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmMultiVessel, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmMultiVessel, value);}
		}

		/// <summary>Gets / sets Field 'RdmReportPath'.<br/><br/></summary>
		public virtual System.String RdmReportPath
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportPath, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportPath, value);}
		}

		/// <summary>Gets / sets Field 'RdmReportTitle'.<br/><br/></summary>
		public virtual System.String RdmReportTitle
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportTitle, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportTitle, value);}
		}

		/// <summary>Gets / sets Field 'RdmReportType'.<br/><br/></summary>
		public virtual System.String RdmReportType
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportType, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmReportType, value);}
		}

		/// <summary>Gets / sets Field 'RdmUpdatedBy'.<br/><br/></summary>
		public virtual System.String RdmUpdatedBy
		{
			get { return (System.String)GetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmUpdatedBy, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmUpdatedBy, value);}
		}

		/// <summary>Gets / sets Field 'RdmUpdatedOn'.<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.DateTime RdmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmUpdatedOn, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.RdmUpdatedOn, value);}
		}

		/// <summary>Gets / sets Field 'Rowguid'.<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GeneralLedgerReportDefinitionMasterFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets the related entities of type 'FNREPDEFMCHARTHDREntity' to the entity. </summary>
		[TypeContainedAttribute(typeof(FNREPDEFMCHARTHDREntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNREPDEFMCHARTHDREntity> FNREPDEFMCHARTHDRs
		{
			get	{ return GetOrCreateEntityCollection<FNREPDEFMCHARTHDREntity, FNREPDEFMCHARTHDREntityFactory>("GeneralLedgerReportDefinitionMaster", true, false, ref _fNREPDEFMCHARTHDRs); }
		}

		/// <summary>Gets / sets the related entities of type 'GeneralLedgerReportDefinitionHeaderEntity' to the entity. </summary>
		[TypeContainedAttribute(typeof(GeneralLedgerReportDefinitionHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerReportDefinitionHeaderEntity> GeneralLedgerReportDefinitionHeaders
		{
			get	{ return GetOrCreateEntityCollection<GeneralLedgerReportDefinitionHeaderEntity, GeneralLedgerReportDefinitionHeaderEntityFactory>("GeneralLedgerReportDefinitionMaster", true, false, ref _generalLedgerReportDefinitionHeaders); }
		}

		/// <summary>Gets / sets related entity of type 'GeneralLedgerReportTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual GeneralLedgerReportTypeEntity GeneralLedgerReportType
		{
			get { return _generalLedgerReportType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncGeneralLedgerReportType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "GeneralLedgerReportDefinitionMasters", "GeneralLedgerReportType", _generalLedgerReportType, true);
				}
			}
		}

		#region Abstract Methods
		/// <summary>Gets the inheritance hierarchy type of this entity. See remarks for more information.</summary>
		/// <remarks>Inheritance hierarchy types offer the possibility to have entities in the same hierarchy as embedded types in each others' classes but also as members of collections
		/// which are members of these embedded types. For example, when entity A is in an inheritance hierarchy as subtype, and has a member collection C1 with entities derived from A, then when member collection
		/// C1 is filled, the instances inside C1 can be A or a subtype of A. See also remarks on <see cref="InheritanceHierarchyType"/> enum.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get 
			{ 
				return false;
				
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionMasterEntity; }
		}

		#endregion

		#endregion

		public static class MemberNames
		{
			public static readonly string GeneralLedgerReportType = "GeneralLedgerReportType";
			public static readonly string FNREPDEFMCHARTHDRs = "FNREPDEFMCHARTHDRs";
			public static readonly string GeneralLedgerReportDefinitionHeaders = "GeneralLedgerReportDefinitionHeaders";
		}
	}
}
