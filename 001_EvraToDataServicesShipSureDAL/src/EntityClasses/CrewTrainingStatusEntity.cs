using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;





namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewTrainingStatus'.</summary>
	[Serializable]

	public class CrewTrainingStatusEntity : CommonEntityBase	{
		private EntityCollection<CrewTrainingNeedEntity> _crewTrainingNeeds;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static CrewTrainingStatusEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public CrewTrainingStatusEntity():base("CrewTrainingStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingStatusEntity(IEntityFields2 fields):base("CrewTrainingStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewTrainingStatusEntity</param>
		public CrewTrainingStatusEntity(IValidator validator):base("CrewTrainingStatusEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="tstId">PK value for CrewTrainingStatus which data should be fetched into this CrewTrainingStatus object</param>
		public CrewTrainingStatusEntity(System.String tstId):base("CrewTrainingStatusEntity")
		{
			InitClassEmpty(null, null);
			this.TstId = tstId;
		}

		/// <summary>CTor</summary>
		/// <param name="tstId">PK value for CrewTrainingStatus which data should be fetched into this CrewTrainingStatus object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingStatusEntity</param>
		public CrewTrainingStatusEntity(System.String tstId, IValidator validator):base("CrewTrainingStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.TstId = tstId;
		}

        /// <summary>Private CTor for deserialization</summary>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
        protected CrewTrainingStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewTrainingNeeds = (EntityCollection<CrewTrainingNeedEntity>)info.GetValue("_crewTrainingNeeds", typeof(EntityCollection<CrewTrainingNeedEntity>));

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		
 
		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore  entity)
		{
			switch(propertyName)
			{
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <inheritdoc />
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewTrainingNeeds":
					toReturn.Add(CrewTrainingStatusEntity.Relations.CrewTrainingNeedEntityUsingTstId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations=0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}


		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewTrainingNeeds":
					this.PerformRelatedEntityRemoval(this.CrewTrainingNeeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewTrainingNeeds);
			return toReturn;
		}
 

        /// <summary>ISerializable member. Does custom serialization of the related entity collections.</summary>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
        protected override void GetObjectData (SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewTrainingNeeds", ((_crewTrainingNeeds!=null) && (_crewTrainingNeeds.Count>0) && !this.MarkedForDeletion)?_crewTrainingNeeds:null);
			}
			
			base.GetObjectData(info, context);
		}


		/// <inheritdoc/>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingStatusRelations().GetAllRelations();
		}


		/// <summary>Returns the IRelationPredicateBucket object which contains the information about the relation this entity has with the entity related to it through the relation specified, and optionally any filters to apply.</summary>
		/// <returns>IRelationPredicateBucket for retrieving the related entities of this entity using the relation specified, including all filters set on the relation (if any).</returns>


	
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingNeeds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingNeedFields.TstId, null,  ComparisonOperator.Equal, TstId));
			return bucket;
		}



		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingStatusEntityFactory));
		}

		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewTrainingNeeds);
		}
		
		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewTrainingNeeds = (EntityCollection<CrewTrainingNeedEntity>)collectionsQueue.Dequeue();
		}

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._crewTrainingNeeds != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTrainingNeedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingNeedEntityFactory))) : null);
		}

		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewTrainingNeeds", this._crewTrainingNeeds);
			return toReturn;
		}
		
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
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TstCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TstCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TstCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TstDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TstSeqNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TstUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Returns a new IRelationCollection with the relations the CrewTrainingStatus entity has.</summary>
		public static CrewTrainingStatusRelations Relations { get { return new CrewTrainingStatusRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }


		/// <summary>Returns a prefetch path element which can be used for eager loading the contained elements of the referenced entities of type 'CrewTrainingStatus'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingNeeds		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CrewTrainingNeedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingNeedEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingNeeds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, 0, null, null, null, null, "CrewTrainingNeeds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}



		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewTrainingStatusEntity.CustomProperties;} }

		/// <summary>The custom properties for the fields of this entity type. The outer Dictionary's key is the fieldname, the inner Dictionary's key is the name of the custom property and its value is the custom property's value.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of this entity type. The outer Dictionary's key is the fieldname, the inner Dictionary's key is the name of the custom property and its value is the custom property's value.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewTrainingStatusEntity.FieldsCustomProperties;} }

		/// <summary>Gets / sets the value of the field Rowguid. </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingStatus"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingStatusFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the field TstCancelled. </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingStatus"."TST_CANCELLED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> TstCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewTrainingStatusFieldIndex.TstCancelled, false); }
			set	{ SetValue((int)CrewTrainingStatusFieldIndex.TstCancelled, value); }
		}

		/// <summary>Gets / sets the value of the field TstCreatedBy. </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingStatus"."TST_CREATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String TstCreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingStatusFieldIndex.TstCreatedBy, true); }
			set	{ SetValue((int)CrewTrainingStatusFieldIndex.TstCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the field TstCreatedOn. </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingStatus"."TST_CREATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> TstCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewTrainingStatusFieldIndex.TstCreatedOn, false); }
			set	{ SetValue((int)CrewTrainingStatusFieldIndex.TstCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the field TstDesc. </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingStatus"."TST_DESC"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String TstDesc
		{
			get { return (System.String)GetValue((int)CrewTrainingStatusFieldIndex.TstDesc, true); }
			set	{ SetValue((int)CrewTrainingStatusFieldIndex.TstDesc, value); }
		}

		/// <summary>Gets / sets the value of the field TstId. </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingStatus"."TST_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String TstId
		{
			get { return (System.String)GetValue((int)CrewTrainingStatusFieldIndex.TstId, true); }
			set	{ SetValue((int)CrewTrainingStatusFieldIndex.TstId, value); }
		}

		/// <summary>Gets / sets the value of the field TstSeqNo. </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingStatus"."TST_SEQ_NO"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Int32 TstSeqNo
		{
			get { return (System.Int32)GetValue((int)CrewTrainingStatusFieldIndex.TstSeqNo, true); }
			set	{ SetValue((int)CrewTrainingStatusFieldIndex.TstSeqNo, value); }
		}

		/// <summary>Gets / sets the value of the field TstUpdatedBy. </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingStatus"."TST_UPDATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String TstUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingStatusFieldIndex.TstUpdatedBy, true); }
			set	{ SetValue((int)CrewTrainingStatusFieldIndex.TstUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the field TstUpdatedOn. </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingStatus"."TST_UPDATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> TstUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewTrainingStatusFieldIndex.TstUpdatedOn, false); }
			set	{ SetValue((int)CrewTrainingStatusFieldIndex.TstUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewTrainingNeedEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection has not yet been fetched, this property returns an empty collection.</summary>
		[TypeContainedAttribute(typeof(CrewTrainingNeedEntity))]

		public virtual EntityCollection<CrewTrainingNeedEntity> CrewTrainingNeeds { get { return GetOrCreateEntityCollection<CrewTrainingNeedEntity, CrewTrainingNeedEntityFactory>("CrewTrainingStatu", true, false, ref _crewTrainingNeeds); } }
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of this entity instance, as a number.<br/>Remark: to get the name of the type you can either use this value and pass it to the static GetEntityTypeName() method on EvraTo.DataServices.ShipSure.DAL.EntityType, or use the Name property on an entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingStatusEntity; } }

		
		/// <summary>Fires the OnInitialized event.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			
		}

		
		
		#region Implementation of ValidationState, validation rules etc.

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
		    get{

				return _isValid;
					
			}
			set{

                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
					
			}
		}

		private bool _isValid;




		/// <summary>
		/// Validates this entity against its validation rules.
		/// </summary>
		public bool ValidateThis()
		{
			// Iterate through the resilts, and set any related entity fields to error
			foreach (var result in _validationRules)
			{
				var output = result.Value();

				if (!String.IsNullOrEmpty(output))
				{
					SetEntityFieldError(result.Key, output, false);
					OnPropertyChanged(result.Key);
				}
			}

			// Return the validation status
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// Set the audit fields
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
		  
			foreach (var fld in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fld].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fld.EndsWith("CreatedOn"))
					{
						this.Fields[fld].CurrentValue = DateTime.Now;
					}
				}

				if (fld.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fld].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fld.EndsWith("UpdatedOn"))
				{
					this.Fields[fld].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Bypasses the auto auditing.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Performs the before entity save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{

			base.OnBeforeEntitySave();

			// Set auditing fields
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Raise an exception is this is not valid
			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
					foreach (var errKey in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(errKey.Value);
					}
	 
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			//Need to auto apply a priv key?
            if (this.IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{	
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
						    var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if(pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string pkValue = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}



		/// <summary>
		/// Sets the related entity field error state and raises the OnProeprtyChanged event for this entity
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname); // notify the entity's error provider that the state has changed for this field
		}

		#endregion


		#region Custom ORMSupportClasses code


		#endregion

		#region "This section of the partial class MUST BE LAST IN THIS FILE - DO NOT LEAVE YOUR CODE AFTER THIS."
		/// <summary>
		/// Member names for strongly typed property change notifications.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewTrainingNeeds = "CrewTrainingNeeds";
		}
		#endregion
	}
}
