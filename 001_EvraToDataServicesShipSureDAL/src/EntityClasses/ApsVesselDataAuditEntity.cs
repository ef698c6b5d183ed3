namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Text;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;
	
	/// <summary>
	/// Entity class which represents the entity 'ApsVesselDataAudit'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ApsVesselDataAuditEntity : CommonEntityBase
		
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance creation </summary>
		static ApsVesselDataAuditEntity()
		{ 
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ApsVesselDataAuditEntity"/> class.
		/// </summary>
		public ApsVesselDataAuditEntity():base("ApsVesselDataAuditEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="ApsVesselDataAuditEntity"/> class, using the fields mechanism to send values to construct the entity.
		/// </summary>
		/// <param name="fields">IEntityFields2 object to construct the entity with specific field values</param>
		public ApsVesselDataAuditEntity(IEntityFields2 fields):base("ApsVesselDataAuditEntity")
		{
			InitClassEmpty(null, fields);
		}
        
		/// <summary> 
		/// Initializes a new instance of the <see cref="ApsVesselDataAuditEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this ApsVesselDataAuditEntity</param>
		public ApsVesselDataAuditEntity(IValidator validator):base("ApsVesselDataAuditEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> 
		/// Initializes a new instance of the <see cref="ApsVesselDataAuditEntity"/> class.
		/// </summary>
		/// <param name="avdId">PK value for ApsVesselDataAudit which data should be fetched into this ApsVesselDataAudit object</param>
		public ApsVesselDataAuditEntity(System.String avdId):base("ApsVesselDataAuditEntity")
		{
			InitClassEmpty(null, null);
			this.AvdId = avdId;
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="ApsVesselDataAuditEntity"/> class.
		/// </summary>
		/// <param name="avdId">PK value for ApsVesselDataAudit which data should be fetched into this ApsVesselDataAudit object</param> 
		/// <param name="validator">The custom validator object for this ApsVesselDataAuditEntity</param>
		public ApsVesselDataAuditEntity(System.String avdId, IValidator validator):base("ApsVesselDataAuditEntity")
		{
			InitClassEmpty(validator, null);
			this.AvdId = avdId;
		}

		/// <summary> Protected constructor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsVesselDataAuditEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is NULL, the foreign key fields of the related entity are reset instead of the related entity objects. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations this entity has for the field specified, for the entity field INHERITANCE support </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>
		/// Checks whether this entity has one-way relations for the property specified.
		/// </summary>
		/// <param name="propertyName">Name of the property to check, or null to check all one-way relations.</param>
		/// <returns>true if one-way relations exist.</returns>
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
		
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is NULL, the foreign key fields of the related entity are reset instead of the related entity objects. </summary>
		/// <param name="relatedEntity">The related entity to set the property to, or to get the foreign key values from.</param>
		/// <param name="fieldName">Name of the fieldname to set the relation for. If left to empty string or null, the relation set action is a 'reset' action meaning the entity passed is unset.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is NULL, the foreign key fields of the related entity are reset instead of the related entity objects. </summary>
		/// <param name="relatedEntity">The related entity to unset the property to, or to get the foreign key values from.</param>
		/// <param name="fieldName">Name of the fieldname to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Gets all related data objects, based on the relations specified. These should be set by the layer which uses this layer. The data has to be refetched if not already fetched using the related fetchers.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
	
		/// <summary>
		/// Gets all related data objects, based on the relations specified. These should be set by the layer which uses this layer. The data has to be refetched if not already fetched using the related fetchers.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		
		/// <summary>
		/// Gets all related data objects, based on the relations specified. These should be set by the layer which uses this layer. The data has to be refetched if not already fetched using the related fetchers.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary> Performs the serialization process on a per Entity basis. Overriden by inheriting Entity classes to enable their development.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Represents the model-^based relations of this type.</summary>
		/// <returns>Related entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsVesselDataAuditRelations().GetAllRelations();
		}

		/// <summary> Creates the entity factory for this type.</summary>
		/// <returns>Entity factory for this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselDataAuditEntityFactory));	
		}
		
		/// <summary> Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundPopulatedCollection = false;
			return foundPopulatedCollection || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Create Member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Gets all related entities from datasource, based on the relations specified. Used to make self-servicing work</summary>
		/// <returns>Dictionary with the name of the RelationEnum value as the key and a collection of related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsVesselDataAuditEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
				
		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfoIdFundingOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdCrewDeptEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdDayOfMonthToEmailAllotmentList", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdDestinationEmailForAllotmentList", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdEmailForPayslip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdFundsRequestEmailRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdRefundBankFee", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvdVesselImo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvgIdVesselGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdWageCurrency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateUtcdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIdVessel", fieldHashtable);
		}

		#region Class Property Declarations


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApsVesselDataAuditRelations Relations
		{
			get	{ return new ApsVesselDataAuditRelations(); }
		}

		#endregion


		#region Custom Properties
		
		/// <summary>Returns the hashtable with the custom properties for this entity-type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns the hashtable with the custom properties for the entity-type this entity is based on.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return ApsVesselDataAuditEntity.CustomProperties;}
		}
		
		/// <summary>Returns the hashtable with the field custom properties for this entity-type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the hashtable with the field custom properties for the entity-type this entity is based on.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return ApsVesselDataAuditEntity.FieldsCustomProperties;}
		}
		
		#endregion
		
		
		#region Fields

		/// <summary> Gets / sets the value of the CLR field AfoIdFundingOffice. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.String AfoIdFundingOffice
		{
			get { return (System.String)GetValue((int)ApsVesselDataAuditFieldIndex.AfoIdFundingOffice, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AfoIdFundingOffice, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdActive. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.Boolean AvdActive
		{
			get { return (System.Boolean)GetValue((int)ApsVesselDataAuditFieldIndex.AvdActive, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdActive, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdCancelled. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.Boolean AvdCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsVesselDataAuditFieldIndex.AvdCancelled, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdCancelled, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdCreatedBy. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.String AvdCreatedBy
		{
			get { return (System.String)GetValue((int)ApsVesselDataAuditFieldIndex.AvdCreatedBy, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdCreatedBy, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdCreatedOn. </summary>
		/// <remarks>Mandatory.</remarks>
		public virtual System.DateTime AvdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsVesselDataAuditFieldIndex.AvdCreatedOn, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdCreatedOn, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdCrewDeptEmail. </summary>
		/// <remarks>Mandatory. Has a maximum length of 100 (chars).</remarks>
		public virtual System.String AvdCrewDeptEmail
		{
			get { return (System.String)GetValue((int)ApsVesselDataAuditFieldIndex.AvdCrewDeptEmail, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdCrewDeptEmail, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdDayOfMonthToEmailAllotmentList. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.Byte AvdDayOfMonthToEmailAllotmentList
		{
			get { return (System.Byte)GetValue((int)ApsVesselDataAuditFieldIndex.AvdDayOfMonthToEmailAllotmentList, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdDayOfMonthToEmailAllotmentList, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdDestinationEmailForAllotmentList. </summary>
		/// <remarks>Mandatory. Has a maximum length of 250 (chars).</remarks>
		public virtual System.String AvdDestinationEmailForAllotmentList
		{
			get { return (System.String)GetValue((int)ApsVesselDataAuditFieldIndex.AvdDestinationEmailForAllotmentList, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdDestinationEmailForAllotmentList, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdEmailForPayslip. </summary>
		/// <remarks>Mandatory. Has a maximum length of 100 (chars).</remarks>
		public virtual System.String AvdEmailForPayslip
		{
			get { return (System.String)GetValue((int)ApsVesselDataAuditFieldIndex.AvdEmailForPayslip, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdEmailForPayslip, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdFundsRequestEmailRequired. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.Boolean AvdFundsRequestEmailRequired
		{
			get { return (System.Boolean)GetValue((int)ApsVesselDataAuditFieldIndex.AvdFundsRequestEmailRequired, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdFundsRequestEmailRequired, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdId. </summary>
		/// <remarks>Mandatory. Has a maximum length of 12 (chars).</remarks>
		public virtual System.String AvdId
		{
			get { return (System.String)GetValue((int)ApsVesselDataAuditFieldIndex.AvdId, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdId, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdRefundBankFee. </summary>
		/// <remarks>Nullable.</remarks>
		public virtual Nullable<System.Boolean> AvdRefundBankFee
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ApsVesselDataAuditFieldIndex.AvdRefundBankFee, false); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdRefundBankFee, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdUpdatedBy. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.String AvdUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsVesselDataAuditFieldIndex.AvdUpdatedBy, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdUpdatedBy, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdUpdatedOn. </summary>
		/// <remarks>Mandatory.</remarks>
		public virtual System.DateTime AvdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsVesselDataAuditFieldIndex.AvdUpdatedOn, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdUpdatedOn, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvdVesselImo. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.String AvdVesselImo
		{
			get { return (System.String)GetValue((int)ApsVesselDataAuditFieldIndex.AvdVesselImo, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvdVesselImo, value);}
		}

		/// <summary> Gets / sets the value of the CLR field AvgIdVesselGroup. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.String AvgIdVesselGroup
		{
			get { return (System.String)GetValue((int)ApsVesselDataAuditFieldIndex.AvgIdVesselGroup, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.AvgIdVesselGroup, value);}
		}

		/// <summary> Gets / sets the value of the CLR field CurIdWageCurrency. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.String CurIdWageCurrency
		{
			get { return (System.String)GetValue((int)ApsVesselDataAuditFieldIndex.CurIdWageCurrency, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.CurIdWageCurrency, value);}
		}

		/// <summary> Gets / sets the value of the CLR field Rowguid. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsVesselDataAuditFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets the value of the CLR field UpdateType. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.String UpdateType
		{
			get { return (System.String)GetValue((int)ApsVesselDataAuditFieldIndex.UpdateType, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.UpdateType, value);}
		}

		/// <summary> Gets / sets the value of the CLR field UpdateUtcdate. </summary>
		/// <remarks>Mandatory.</remarks>
		public virtual System.DateTime UpdateUtcdate
		{
			get { return (System.DateTime)GetValue((int)ApsVesselDataAuditFieldIndex.UpdateUtcdate, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.UpdateUtcdate, value);}
		}

		/// <summary> Gets / sets the value of the CLR field VesIdVessel. </summary>
		/// <remarks>Must be set</remarks>
		public virtual System.String VesIdVessel
		{
			get { return (System.String)GetValue((int)ApsVesselDataAuditFieldIndex.VesIdVessel, true); }
			set	{ SetValue((int)ApsVesselDataAuditFieldIndex.VesIdVessel, value);}
		}

		/// <summary>
		/// Determines in which Inheritance type hierarchy this entity type resides.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}
		
		/// <summary>
		/// Determines whether this entity is a subType of another entity type in an InheritanceHierarchy. If so, the root type of the hierarchy can be found in property LLBLGenProRootEntityTypeInHierarchy
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false; }
		}
		
		/// <summary>
		/// Gets the type of the entity in integer format. Required for r2 compatibility. Only for real entities, not for elements / projections
		/// </summary>
		/// <remarks>Only useful for r2 backward compatibility. In all other cases, the type of the entity is defined by the type of the object.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataAuditEntity; }
		}

		#endregion
		
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		
		#region DataErrorInfo members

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
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		private void SetAuditFields()
		{
			var contextUserIdService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{	
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy") && contextUserIdService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserIdService.GetCurrentUser().UserId;
					
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				
				if (fieldName.EndsWith("UpdatedBy") && contextUserIdService.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = contextUserIdService.GetCurrentUser().UserId;
				
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
            }
		}

		/// <summary>
		/// Flag to indicate that automated auditing setting should be bypassed (this is to allow the system to work with pre-existing data that may not conform)
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Perform before entity save pre-processing and validation
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();	
			}
			
			if (!ValidateThis())
			{
				var msg = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						msg.Append(Environment.NewLine);
						msg.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg, this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var sequenceGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (sequenceGenerator.IsEvraToStandardIdentifier(this))
							{
								var keyValue = sequenceGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = keyValue;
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
	}
}
