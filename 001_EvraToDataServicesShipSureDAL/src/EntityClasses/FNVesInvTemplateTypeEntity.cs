using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNVesInvTemplateType'.<br/><br/></summary>
	[Serializable]
	public class FNVesInvTemplateTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity> _fNVesInvTemplateDetails;
		private static Dictionary<string, string> _customProperties;

		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static FNVesInvTemplateTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FNVesInvTemplateTypeEntity()
			: base("FNVesInvTemplateTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNVesInvTemplateTypeEntity(IEntityFields2 fields)
			: base("FNVesInvTemplateTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNVesInvTemplateTypeEntity</param>
		public FNVesInvTemplateTypeEntity(IValidator validator)
			: base("FNVesInvTemplateTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vttId">PK value for FNVesInvTemplateType which data should be fetched into this FNVesInvTemplateType object</param>
		public FNVesInvTemplateTypeEntity(System.String vttId)
			: base("FNVesInvTemplateTypeEntity")
		{
			InitClassEmpty(null, null);
			this.VttId = vttId;
		}

		/// <summary> CTor</summary>
		/// <param name="vttId">PK value for FNVesInvTemplateType which data should be fetched into this FNVesInvTemplateType object</param>
		/// <param name="validator">The custom validator object for this FNVesInvTemplateTypeEntity</param>
		public FNVesInvTemplateTypeEntity(System.String vttId, IValidator validator)
			: base("FNVesInvTemplateTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.VttId = vttId;
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FNVesInvTemplateTypeEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNVesInvTemplateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>)info.GetValue("_fNVesInvTemplateDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNVesInvTemplateDetails":
					this.FNVesInvTemplateDetails.Add((FNVesInvTemplateDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for a field of type 'entityFieldType'</summary>
		/// <param name="fieldName">Name of the field of the relation is about.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FNVesInvTemplateTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for a field of type 'entityFieldType'. Static version.</summary>
		/// <param name="fieldName">Name of the field of the relation is about.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations=new RelationCollection();
			switch(fieldName)
			{
				case "FNVesInvTemplateDetails":
					relations.Add(FNVesInvTemplateTypeEntity.Relations.FNVesInvTemplateDetailEntityUsingVttId);
					break;
			}
			return relations;
		}

		/// <summary>Performs Entity tests for related entities, after the related entity fields used as ReferenceType key fields are refetched. Overriden by sub classes which contain ReferenceType keys</summary>
		/// <param name="propertyName">name of the property to test or null to test all properties</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTests = 0;
			switch(propertyName)
			{
				case null:
					break;
			}
			return numberOfTests > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the field in which to set this reference (can be an empty string)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNVesInvTemplateDetails":
					this.FNVesInvTemplateDetails.Add((FNVesInvTemplateDetailEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNVesInvTemplateDetails":
					base.PerformRelatedEntityRemoval(this.FNVesInvTemplateDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}


		/// <summary>Returns true if the entity has foreign key fields which value point to non-existing entities, for each type of related entity. This method doesn't check consistency over 1:1 relations. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Returns true if the entity is depending on one or more other entities of a different type than it is of. This method doesn't check consistency over 1:1 relations.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Returns a list of all member entity collections</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FNVesInvTemplateDetails);

			return toReturn;
		}

#if !CF
		/// <summary> Gets the object data for serialization.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fNVesInvTemplateDetails", ((_fNVesInvTemplateDetails!=null) && (_fNVesInvTemplateDetails.Count>0) && !this.MarkedForDeletion)?_fNVesInvTemplateDetails:null);
			}
			base.GetObjectData(info, context);
		}
#endif


		/// <summary> Returns all RelationInfo objects which represent the releation from this Entity to other entities or vice-versa</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNVesInvTemplateTypeRelations().GetAllRelations();
		}	

		/// <summary>Gets the IRelationPredicateBucket object which contains the information to the other side of the relation the FNVesInvTemplateDetails property is mapped on. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNVesInvTemplateDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)FNVesInvTemplateDetailFields.VttId, null, ComparisonOperator.Equal, VttId ));
			return bucket;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateTypeEntityFactory));
		}


		/// <summary> Adds the member collections to the collection queue passed in</summary>
		/// <param name="collectionsQueue">collection queue (IEntityCollection2 instances) to add the members of this instance to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._fNVesInvTemplateDetails);
		}

		/// <summary> Gets the member collections from the queue passed in, in the same order as they were added.</summary>
		/// <param name="collectionsQueue">collection queue (IEntityCollection2 instances) to get the members for this instance from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fNVesInvTemplateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>)collectionsQueue.Dequeue();
		}
		/// <summary> Determines whether there are populated member collections currently contained in this instance</summary>
		/// <returns>true if there are populated members in this instance, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._fNVesInvTemplateDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates a queue of required member collections, based on the demand passed in.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">A queue of booleans whether the node is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory))) : null));
		}
		/// <summary> Gets a dictionary with references to all related entities/entity collections. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNVesInvTemplateDetails", _fNVesInvTemplateDetails);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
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
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VttDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VttUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VttUpdatedOn", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNVesInvTemplateTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
		
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}



		/// <summary>Gets an instance of this specific relation partial class for easier access in more complex queries</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNVesInvTemplateTypeRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNVesInvTemplateTypeRelations(); }
		}

		/// <summary>Returns the value of the static member holding the custom properties for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets an instance of the PrefetchPathElement2 object which is setup to prefetch the referenced FNVesInvTemplateDetail entity collection using the FNVesInvTemplateTypeEntity.FNVesInvTemplateDetails relation</summary>
		public static IPrefetchPathElement2 PrefetchPathFNVesInvTemplateDetails
		{
			get
			{
				return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FNVesInvTemplateDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvTemplateTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvTemplateDetailEntity, 0, null, null, null, null, "FNVesInvTemplateDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany );
			}
		}


		/// <summary>Returns the value of the static member holding the custom properties for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FNVesInvTemplateTypeEntity.CustomProperties; }
		}

		/// <summary>Returns the value of the static member holding the custom properties for the fields for this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Returns the value of the static member holding the custom properties for the fields for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FNVesInvTemplateTypeEntity.FieldsCustomProperties; }
		}

		/// <summary>The Rowguid property of the Entity FNVesInvTemplateType<br/><br/></summary>
		/// <remarks>Mapped on   table field: "FNVesInvTemplateType"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity, is generated at persist): False, True, False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNVesInvTemplateTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNVesInvTemplateTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>The VttDescription property of the Entity FNVesInvTemplateType<br/><br/></summary>
		/// <remarks>Mapped on   table field: "FNVesInvTemplateType"."VttDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity, is generated at persist): False, True, False, False, False</remarks>
		public virtual System.String VttDescription
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateTypeFieldIndex.VttDescription, true); }
			set	{ SetValue((int)FNVesInvTemplateTypeFieldIndex.VttDescription, value); }
		}

		/// <summary>The VttId property of the Entity FNVesInvTemplateType<br/><br/></summary>
		/// <remarks>Mapped on   table field: "FNVesInvTemplateType"."VttID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity, is generated at persist): False, True, True, False, False</remarks>
		public virtual System.String VttId
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateTypeFieldIndex.VttId, true); }
			set	{ SetValue((int)FNVesInvTemplateTypeFieldIndex.VttId, value); }
		}

		/// <summary>The VttUpdatedBy property of the Entity FNVesInvTemplateType<br/><br/></summary>
		/// <remarks>Mapped on   table field: "FNVesInvTemplateType"."VttUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 180.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity, is generated at persist): False, True, False, False, False</remarks>
		public virtual System.String VttUpdatedBy
		{
			get { return (System.String)GetValue((int)FNVesInvTemplateTypeFieldIndex.VttUpdatedBy, true); }
			set	{ SetValue((int)FNVesInvTemplateTypeFieldIndex.VttUpdatedBy, value); }
		}

		/// <summary>The VttUpdatedOn property of the Entity FNVesInvTemplateType<br/><br/></summary>
		/// <remarks>Mapped on   table field: "FNVesInvTemplateType"."VttUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity, is generated at persist): False, True, False, False, False</remarks>
		public virtual System.DateTime VttUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNVesInvTemplateTypeFieldIndex.VttUpdatedOn, true); }
			set	{ SetValue((int)FNVesInvTemplateTypeFieldIndex.VttUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'FNVesInvTemplateDetailEntity' which has a 1:n relation to this entityType. </summary>
		[TypeContainedAttribute(typeof(FNVesInvTemplateDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNVesInvTemplateDetailEntity> FNVesInvTemplateDetails
		{
			get { return GetOrCreateEntityCollection<FNVesInvTemplateDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNVesInvTemplateDetailEntityFactory>("FNVesInvTemplateType", true, false, ref _fNVesInvTemplateDetails); }
		}

		/// <summary>Returns the hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Returns whether or not this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the type of this entity as an integer.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNVesInvTemplateTypeEntity; } 
		}

		/// <summary> Invokes the OnInitialized method of deriving classes.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		
		}

		/// <summary> 
		/// Indicates to the consumer whether the validity of the entity has changed. This
		/// event is raised when you call ValidateThis. 
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates to the consumer whether the entity is valid.
		/// </summary>
		/// <remarks>Updated by ValidateThis.
		/// </remarks>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				//fire the changed event when the value changes
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Applies the validation rules of this entity. 
		/// </summary>
		/// <remarks>Also causes the validity property to be updated.
		/// </remarks>
		public bool ValidateThis()
		{
			//apply each rule, and add an error message if there is a problem
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			//modify the IsValid property based on the error collection
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		
		/// <summary>
		/// Must you ignore the automatic auditing of create and updated by fields?
		/// </summary>
        public bool ByPassAutoAuditing { get; set; }

		private  void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService srv =  Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();		
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy")) if (srv.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = srv.GetCurrentUser().UserId;
					if (fieldName.EndsWith("CreatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy")) if (srv.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = srv.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
			}

		}
													
		/// <summary>
		/// Called when a entity update/save is beeing issued.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
            }
			
			//Using validation
			if (!this.ValidateThis())
			{
				var sbErrors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
                    foreach (var kvp in this.DataErrorInfoErrorsPerField)
                    {
                        sbErrors.Append(Environment.NewLine);
                        sbErrors.Append(kvp.Value);
                    }
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrors, this);
			}
				
			
			//Using Custom Key generation
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
			                    
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var skg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (skg.IsEvraToStandardIdentifier(this))
							{									
								var strPkval = skg.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = strPkval;
							}
						}
					}
				}
			}		
		}

		/// <summary>
		/// Sets the error field descriptions
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);

		}
		
		/// <summary>Member names class, which contains the names of all members which are defined in this class</summary>
		public static class MemberNames
		{
			/// <summary>Member name FNVesInvTemplateDetails</summary>
			public static readonly string FNVesInvTemplateDetails = "FNVesInvTemplateDetails";
		}
	}
}
