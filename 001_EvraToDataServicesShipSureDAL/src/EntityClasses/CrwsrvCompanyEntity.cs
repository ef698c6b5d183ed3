namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>
	/// Entity class which represents the entity 'CrwsrvCompany'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrwsrvCompanyEntity : CommonEntityBase
	{
		private EntityCollection<CrewServiceDetailEntity>	_crewServiceDetails;
		private EntityCollection<VesselCharacteristicsEntity>	_vesselCharacteristics;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
		/// </summary>
		static CrwsrvCompanyEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary>
		/// CTor
		/// </summary>
		public CrwsrvCompanyEntity():base("CrwsrvCompanyEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwsrvCompanyEntity(IEntityFields2 fields):base("CrwsrvCompanyEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwsrvCompanyEntity</param>
		public CrwsrvCompanyEntity(IValidator validator):base("CrwsrvCompanyEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="csyId">PK value for CrwsrvCompany which data should be fetched into this CrwsrvCompany object</param>
		public CrwsrvCompanyEntity(System.String csyId):base("CrwsrvCompanyEntity")
		{
			InitClassEmpty(null, null);
			this.CsyId = csyId;
		}

		/// <summary> CTor</summary>
		/// <param name="csyId">PK value for CrwsrvCompany which data should be fetched into this CrwsrvCompany object</param>
		/// <param name="validator">The custom validator object for this CrwsrvCompanyEntity</param>
		public CrwsrvCompanyEntity(System.String csyId, IValidator validator):base("CrwsrvCompanyEntity")
		{
			InitClassEmpty(validator, null);
			this.CsyId = csyId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected CrwsrvCompanyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EntityCollection<CrewServiceDetailEntity>));
				_vesselCharacteristics = (EntityCollection<VesselCharacteristicsEntity>)info.GetValue("_vesselCharacteristics", typeof(EntityCollection<VesselCharacteristicsEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the insert of the related entity in the passed transaction. Uses UnsetRelatedEntity for the reverse relation.</summary>
		/// <param name="propertyName">Name of the property which points to the related entity, viewed from the current entity</param>
		/// <param name="entity">entity to set as related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
					break;
				case "VesselCharacteristics":
					this.VesselCharacteristics.Add((VesselCharacteristicsEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>
		/// Gets the relations collection for the field which name is passed, so the relations are suitable for the type of the field. 
		/// </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Relations collection with the filter relations relevant to the field's type.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrwsrvCompanyEntity.GetRelationsForField(fieldName);
		}


		/// <summary>
		/// Gets the relations collection for the field which name is passed.
		/// </summary>
		/// <param name="fieldName">Name of the field to get the relations for. </param>
		/// <returns>Relations collection with the filter relations </returns>
		internal new static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewServiceDetails":
					relations.Add(CrwsrvCompanyEntity.Relations.CrewServiceDetailEntityUsingCsyId);
					break;
				case "VesselCharacteristics":
					relations.Add(CrwsrvCompanyEntity.Relations.VesselCharacteristicsEntityUsingCsyId);
					break;
			}
			return relations;
		}


		/// <summary> Checks if the relation mapped by the property with the name specified  is a one way / single sided relation. If the relation is one sided, it will return true, otherwise false.
		/// will throw an exception </summary>
		/// <param name="propertyName">Name of the property mapped onto the relation for which to check for one sidedness</param>
		/// <returns>true if it's a one sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return (numberOfOneWayRelations == 1) ? true : base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Performs the real set of a related entity.</summary>
		/// <param name="relatedEntity">The entity to set as a related entity</param>
		/// <param name="fieldName">The fieldname which identifies the relation. FieldName is a combination of the [entityname]_.[fieldname] of the field in the source which is pointing to destination entity  and the actual fieldname in the source of the relation. 
		/// Both parts are combined using a '#' character. A typical fieldName looks like this: Order.CustomerId#Customer.CustomerId. </param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "VesselCharacteristics":
					this.VesselCharacteristics.Add((VesselCharacteristicsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		


		/// <summary> Unsets the related entity related using the field/properyt with the name passed, then performs any action required after the unset action has completed (like re-setting foreign key fields)</summary>
		/// <param name="relatedEntity">entity to unset as related entity</param>
		/// <param name="fieldName">The fieldname which identifies the relation. FieldName is a combination of the [entityname]_.[fieldname] of the field in the source which is pointing to destination entity  and the actual fieldname in the source of the relation. 
		/// Both parts are combined using a '#' character. A typical fieldName looks like this: Order.CustomerId#Customer.CustomerId . </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewServiceDetails":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselCharacteristics":
					base.PerformRelatedEntityRemoval(this.VesselCharacteristics, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	

		/// <summary>Gets the list of entities which are depending on the current instance. I.e. entities fetched through a one-&gt;many relationship.</summary>
		/// <returns>A list of all depending entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets the list of entities on which the current entity is depending. I.e. entities fetched through a many-&gt;one relationship.</summary>
		/// <returns>A list of all depended entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets all related data objects, stored in sub entity collections. Collections which aren't set won't be returned. </summary>
		/// <returns>A list of all sub-entity collections which are set (populated) in this entity instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewServiceDetails);
			toReturn.Add(this.VesselCharacteristics);
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewServiceDetails", ((_crewServiceDetails != null) && (_crewServiceDetails.Count > 0) && !this.MarkedForDeletion) ? _crewServiceDetails : null);
				info.AddValue("_vesselCharacteristics", ((_vesselCharacteristics != null) && (_vesselCharacteristics.Count > 0) && !this.MarkedForDeletion) ? _vesselCharacteristics : null);
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of the CrwsrvCompanyEntity</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwsrvCompanyRelations().GetAllRelations();
		}


		#region Custom Property Hashtable Setup

		/// <summary> Fills the custom properties hashtables for this entity type and its field </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsyActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsyAllowFreeText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsySeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsyUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		


		/// <summary>Creates new collection objects and stores these in the member variables of this instance</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <param name="validator">The validator object for this CrwsrvCompanyEntity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			base.Validator = validator;
			
			InitClassMembers();



			OnInitialized();
		}

				

		#region Custom Entity/Event Handlers

		/// <summary>
		/// Creates a new parameterized instance of the relation object which implements the navigator interface of the related entity to this entity and the relation
		/// </summary>
		public static CrwsrvCompanyRelations Relations
		{
			get	{ return new CrwsrvCompanyRelations(); }
		}
								
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwsrvCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
						
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselCharacteristics' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCharacteristics
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselCharacteristicsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCharacteristicsEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCharacteristics")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwsrvCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCharacteristicsEntity, 0, null, null, null, null, "VesselCharacteristics", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrwsrvCompanyEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrwsrvCompanyEntity.FieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion

		#region Custom Entity Code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

            public event EventHandler ValidationChanged;
            public bool IsValidEntity
            {
                get { return _isValid; }
                set
                {
                    if (_isValid != value)
                    { _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                    }
                }
            }

            public bool ValidateThis()
            {
                foreach (KeyValuePair<string, Func<string>> kvp in _validationRules)
                {
                    string validationMessage = kvp.Value.Invoke();
                    if (!string.IsNullOrEmpty(validationMessage))
                    {
                        SetEntityFieldError(kvp.Key, validationMessage, false);
                        OnPropertyChanged(kvp.Key);
                    }
                }
                IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
                return IsValidEntity;
            }


            private void SetAuditFields()
            {
                var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            
                foreach (var fieldname in this.Fields.GetFieldNames())
                {
                    if (this.IsNew)
                    {
                        if (fieldname.EndsWith("CreatedBy"))
                        {
                            if (userService.GetCurrentUser().UserId != null)
                            {
                                this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                            }
                        }
                        if (fieldname.EndsWith("CreatedOn"))
                        {
                            this.Fields[fieldname].CurrentValue = DateTime.Now;
                        }
                    }
                    if (fieldname.EndsWith("UpdatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldname.EndsWith("UpdatedOn"))
                    {
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                    }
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
                    var errorMessages = new StringBuilder();

                    if ( this.DataErrorInfoErrorsPerField != null) 
                    {
                    foreach ( var error in this.DataErrorInfoErrorsPerField ) 
                    {
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(error.Value);                       
                        }
                    }
                    
                    throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +errorMessages.ToString(), this);
                }
                        
                //Handle the generation of natural keys for those entities which use the standard keying structure. It uses a conventions based 
                //approach and is represented by a custom service that can be modified as needed. 
                if (this.IsNew)
                {
                    if (this.PrimaryKeyFields.Count == 1)
                    {
                        if (this.PrimaryKeyFields[0].DataType == typeof(string))
                        {
                            if (this.PrimaryKeyFields[0].CurrentValue == null)
                            {
                                var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                                if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                                {
                                    var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                    this.PrimaryKeyFields[0].CurrentValue = key;
                                }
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




		#endregion

		

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the filter information (predicate expression and relation collection) to fetch the related entity objects using the relation which is mapped onto the property with the name specified.
		/// </summary>
		/// <returns>A new bucket object with all the relation information which is necessary to walk the relation mapped onto the property with the name specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.CsyId, null, ComparisonOperator.Equal, this.CsyId));
			return bucket;
		}
		

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the filter information (predicate expression and relation collection) to fetch the related entity objects using the relation which is mapped onto the property with the name specified.
		/// </summary>
		/// <returns>A new bucket object with all the relation information which is necessary to walk the relation mapped onto the property with the name specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCharacteristics()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCharacteristicsFields.CsyId, null, ComparisonOperator.Equal, this.CsyId));
			return bucket;
		}
		

		/// <summary>Creates a new, empty, entity factory for the entity this EntityFactory instance represents. Used by base class EntityFactory to support its methods in creating new entities. This method will not have to be used by someone who uses the SD.LLBLGen.Pro.ORMSupportClasses.</summary>
		/// <returns>The new, empty entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwsrvCompanyEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewServiceDetails);
			collectionsQueue.Enqueue(this._vesselCharacteristics);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>) collectionsQueue.Dequeue();
			this._vesselCharacteristics = (EntityCollection<VesselCharacteristicsEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._crewServiceDetails != null);
			toReturn |= (this._vesselCharacteristics != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselCharacteristicsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCharacteristicsEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			toReturn.Add("VesselCharacteristics", _vesselCharacteristics);
			return toReturn;
		}
		
		#region Class Property Declarations
		/// <summary>Active flag of the CrwsrvCompany. </summary>
		public virtual System.Nullable<System.Boolean> CsyActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrwsrvCompanyFieldIndex.CsyActive, false); }
			set	{ SetValue((int)CrwsrvCompanyFieldIndex.CsyActive, value);}
		}

		/// <summary>Returns true if the user is allow to specify free text, false otherwise. </summary>
		public virtual System.Boolean CsyAllowFreeText
		{
			get { return (System.Boolean)GetValue((int)CrwsrvCompanyFieldIndex.CsyAllowFreeText, true); }
			set	{ SetValue((int)CrwsrvCompanyFieldIndex.CsyAllowFreeText, value);}
		}

		/// <summary>Id of the CrwsrvCompany. </summary>
		public virtual System.String CsyId
		{
			get { return (System.String)GetValue((int)CrwsrvCompanyFieldIndex.CsyId, true); }
			set	{ SetValue((int)CrwsrvCompanyFieldIndex.CsyId, value);}
		}

		/// <summary>Name of the CrwsrvCompany. </summary>
		public virtual System.String CsyName
		{
			get { return (System.String)GetValue((int)CrwsrvCompanyFieldIndex.CsyName, true); }
			set	{ SetValue((int)CrwsrvCompanyFieldIndex.CsyName, value);}
		}

		/// <summary>Sequence number use for displaying the order in the relevant control. </summary>
		public virtual System.Nullable<System.Int32> CsySeq
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwsrvCompanyFieldIndex.CsySeq, false); }
			set	{ SetValue((int)CrwsrvCompanyFieldIndex.CsySeq, value);}
		}

		/// <summary>Last user to update record. Used for auditing. </summary>
		public virtual System.String CsyUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwsrvCompanyFieldIndex.CsyUpdatedBy, true); }
			set	{ SetValue((int)CrwsrvCompanyFieldIndex.CsyUpdatedBy, value);}
		}

		/// <summary>DateTime of last update. Used for auditing. </summary>
		public virtual System.DateTime CsyUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwsrvCompanyFieldIndex.CsyUpdatedOn, true); }
			set	{ SetValue((int)CrwsrvCompanyFieldIndex.CsyUpdatedOn, value);}
		}

		/// <summary>Rowguid of the CrwsrvCompany. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwsrvCompanyFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwsrvCompanyFieldIndex.Rowguid, value);}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrwsrvCompany.CrewServiceDetails - CrewServiceDetail.CsyIdNavigator' relation</summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EntityCollection<CrewServiceDetailEntity> CrewServiceDetails { get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("CrwsrvCompany", true, false, ref _crewServiceDetails); } }
		/// <summary> Represents the navigator which is mapped onto the association 'CrwsrvCompany.VesselCharacteristics - VesselCharacteristics.CrewServiceCompanyIdNavigator' relation</summary>
		[TypeContainedAttribute(typeof(VesselCharacteristicsEntity))]
		public virtual EntityCollection<VesselCharacteristicsEntity> VesselCharacteristics { get { return GetOrCreateEntityCollection<VesselCharacteristicsEntity, VesselCharacteristicsEntityFactory>("CrwsrvCompany", true, false, ref _vesselCharacteristics); } }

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
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwsrvCompanyEntity; }
		}
		#endregion
		
		#region Custom Entity Code

        /// <summary>
        /// Member names
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CrewServiceDetails = "CrewServiceDetails";
            public static readonly string VesselCharacteristics = "VesselCharacteristics";
        }
		#endregion

	}
}
