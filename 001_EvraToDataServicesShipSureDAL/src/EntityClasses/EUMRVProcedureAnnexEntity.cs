namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using Microsoft.Practices.ServiceLocation;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	
	[Serializable]
	public class EUMRVProcedureAnnexEntity : CommonEntityBase
	{
		private EUMRVAttributeLookupEntity _eUMRVAttributeLookup;
		private VesselEntity _vessel;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		static EUMRVProcedureAnnexEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Inits EUMRVProcedureAnnexEntity's and its subtypes this instance with default values
		/// </summary>
		public EUMRVProcedureAnnexEntity() : base("EUMRVProcedureAnnexEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Inits a EUMRVProcedureAnnexEntity and its subtypes for deserialization purposes
		/// </summary>

		public EUMRVProcedureAnnexEntity(IEntityFields2 fields): base("EUMRVProcedureAnnexEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Inits EUMRVProcedureAnnexEntity and its subtypes
		/// </summary>
		/// <param name="validator">The validator object for this EUMRVProcedureAnnexEntity instance</param>
		public EUMRVProcedureAnnexEntity(IValidator validator) : base("EUMRVProcedureAnnexEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Inits this instance with a pre-existing EUMRVProcedureAnnexEntity and its subtypes value.</summary>
		/// <param name="epaId">PK value for EUMRVProcedureAnnex which data should be fetched into this instance with.</param>
		public EUMRVProcedureAnnexEntity(System.String epaId) : base("EUMRVProcedureAnnexEntity")
		{
			InitClassEmpty(null, null);
			this.EpaId = epaId;
		}

		/// <summary> Inits this instance with a pre-existing EUMRVProcedureAnnexEntity and its subtypes value.</summary>
		/// <param name="epaId">PK value for EUMRVProcedureAnnex which data should be fetched into this instance with.</param>
		/// <param name="validator">The custom validator implementation for this EUMRVProcedureAnnexEntity.</param>
		public EUMRVProcedureAnnexEntity(System.String epaId, IValidator validator) : base("EUMRVProcedureAnnexEntity")
		{
			InitClassEmpty(validator, null);
			this.EpaId = epaId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected EUMRVProcedureAnnexEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eUMRVAttributeLookup = (EUMRVAttributeLookupEntity)info.GetValue("_eUMRVAttributeLookup", typeof(EUMRVAttributeLookupEntity));
				if(_eUMRVAttributeLookup!=null)
				{
					_eUMRVAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((EUMRVProcedureAnnexFieldIndex)fieldIndex)
			{
				case EUMRVProcedureAnnexFieldIndex.EalIdSourceId:
					DesetupSyncEUMRVAttributeLookup(true, false);
					break;
				case EUMRVProcedureAnnexFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		#pragma warning disable 1591

		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EUMRVAttributeLookup":
					this.EUMRVAttributeLookup = (EUMRVAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return EUMRVProcedureAnnexEntity.GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EUMRVAttributeLookup":
					toReturn.Add(EUMRVProcedureAnnexEntity.Relations.EUMRVAttributeLookupEntityUsingEalIdSourceId);
					break;
				case "Vessel":
					toReturn.Add(EUMRVProcedureAnnexEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EUMRVAttributeLookup":
					SetupSyncEUMRVAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EUMRVAttributeLookup":
					DesetupSyncEUMRVAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities objects which depend on this entity. </summary>
		/// <returns>List with entity objects.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections which depend on this entity. </summary>
		/// <returns>List with entity collection objects.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_eUMRVAttributeLookup!=null)
			{
				toReturn.Add(_eUMRVAttributeLookup);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary> Gets a list with directly related entity collections. These are all entity collections objects which are member of this instance.</summary>
		/// <returns>List with references to the datamember entity collections of this instance.</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		
		#pragma warning restore

		/// <summary>Implementation of the GetEntityData function</summary>
		#if !CF
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_eUMRVAttributeLookup", (!this.MarkedForDeletion?_eUMRVAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

			}
			base.GetObjectData(info, context);
		}
		#region Custom Property Hashtable Setup

		/// <summary> Gets all relations of the EUMRVProcedureAnnexEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations() { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EUMRVProcedureAnnexRelations().GetAllRelations(); }
		/// <summary> Retrieves the related entity of type 'EUMRVAttributeLookupEntity' using a relation of type 'n:1'
		/// <br/><br/>Used to retrieve the related entity using the reflection framework, using the relation object.</summary>
		/// <returns>IRelationPredicateBucket for the type EUMRVAttributeLookupEntity</returns>								
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVAttributeLookup() { IRelationPredicateBucket toReturn = new RelationPredicateBucket();toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdSourceId)); return toReturn; }
		/// <summary> Retrieves the related entity of type 'VesselEntity' using a relation of type 'n:1'
		/// <br/><br/>Used to retrieve the related entity using the reflection framework, using the relation object.</summary>
		/// <returns>IRelationPredicateBucket for the type VesselEntity</returns>								
		public virtual IRelationPredicateBucket GetRelationInfoVessel() { IRelationPredicateBucket toReturn = new RelationPredicateBucket();toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId)); return toReturn; }
		/// <summary> Creates a new IEntityFactory2 object instance which is capable of creating a new instance of this entity. </summary>
		/// <returns>The generated IEntityFactory2 implementing object capable of creating new instance of this entity's object</returns>
		protected override IEntityFactory2 CreateEntityFactory() {return EntityFactoryCache2.GetEntityFactory(typeof(EUMRVProcedureAnnexEntityFactory));}




		/// <summary> Adds the member entity collections to the collectionsQueue for recursive saving</summary>
		/// <param name="collectionsQueue">queue to add the collection queues to</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) {base.AddToMemberEntityCollectionsQueue(collectionsQueue);}
		/// <summary>Gets the member entity collections from the collectionsQueue for recursive saving</summary>
		/// <param name="collectionsQueue">queue to get the collection queues from</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) {base.GetFromMemberEntityCollectionsQueue(collectionsQueue);}
		/// <summary>Determines whether there are Member entity collections that contain entities.</summary>
		/// <returns>
		///   <c>true</c> if there are member entity collections with entities; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections() { return false || base.HasPopulatedMemberEntityCollections(); }



		/// <summary> Creates the member entity collections queue for recursive saving and deleting</summary>
		/// <param name="collectionsQueue">The resulting queue.</param>
		/// <param name="requiredQueue">The requiredness per queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
			=> base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		
		/// <summary>Get all related data objects (entity references stored in private fields), over all depth. (so also related
		/// entities of the related entities)
		/// </summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("EUMRVAttributeLookup", _eUMRVAttributeLookup);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}


		#endregion

		#region Class Property Declarations
		/// <summary>Returns a new EUMRVProcedureAnnexRelations instance with the relations of this entityType</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EUMRVProcedureAnnexRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EUMRVProcedureAnnexRelations(); }
		}

		/// <summary>Gets the custom properties hashtable for this entity.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path elements starting at this EntityType, which should be used for prefetching this EntityType.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("EUMRVAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVProcedureAnnexEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, 0, null, null, null, null, "EUMRVAttributeLookup", RelationType.ManyToOne );
			}
		}

		/// <summary>Returns prefetch path elements starting at this EntityType, which should be used for prefetching this EntityType.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVProcedureAnnexEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne );
			}
		}

		/// <summary>Gets the custom properties hashtable for this entity instance, containing instance relevant custom properties</summary>
		[Browsable(false), XmlIgnore()]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EUMRVProcedureAnnexEntity.CustomProperties;}
		}
		/// <summary>Gets the custom properties hashtable per field, containing the custom properties relevant for that field for this entity.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Gets the custom properties hashtable per field, containing the custom properties relevant for that field for this entity instance</summary>
		[Browsable(false), XmlIgnore()]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EUMRVProcedureAnnexEntity.FieldsCustomProperties;}
		}		
		
	
		/// <summary>Gets / sets the EalIdSourceId field. </summary>
		/// <remarks>Mapped on  table field: "EUMRVProcedureAnnex"."EalIdSource_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.</remarks>
		public virtual System.String EalIdSourceId
		{
			get { return (System.String)GetValue((int)EUMRVProcedureAnnexFieldIndex.EalIdSourceId, true); }
			set { SetValue((int)EUMRVProcedureAnnexFieldIndex.EalIdSourceId, value); }		}
		/// <summary>Gets / sets the EpaCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "EUMRVProcedureAnnex"."EPA_Created_By".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.</remarks>
		public virtual System.String EpaCreatedBy
		{
			get { return (System.String)GetValue((int)EUMRVProcedureAnnexFieldIndex.EpaCreatedBy, true); }
			set { SetValue((int)EUMRVProcedureAnnexFieldIndex.EpaCreatedBy, value); }		}
		/// <summary>Gets / sets the EpaCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "EUMRVProcedureAnnex"."EPA_Created_On".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime EpaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVProcedureAnnexFieldIndex.EpaCreatedOn, true); }
			set { SetValue((int)EUMRVProcedureAnnexFieldIndex.EpaCreatedOn, value); }		}
		/// <summary>Gets / sets the EpaDeleted field. </summary>
		/// <remarks>Mapped on  table field: "EUMRVProcedureAnnex"."EPA_Deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean EpaDeleted
		{
			get { return (System.Boolean)GetValue((int)EUMRVProcedureAnnexFieldIndex.EpaDeleted, true); }
			set { SetValue((int)EUMRVProcedureAnnexFieldIndex.EpaDeleted, value); }		}
		/// <summary>Gets / sets the EpaId field. </summary>
		/// <remarks>Mapped on  table field: "EUMRVProcedureAnnex"."EPA_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.</remarks>
		public virtual System.String EpaId
		{
			get { return (System.String)GetValue((int)EUMRVProcedureAnnexFieldIndex.EpaId, true); }
			set { SetValue((int)EUMRVProcedureAnnexFieldIndex.EpaId, value); }		}
		/// <summary>Gets / sets the EpaUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "EUMRVProcedureAnnex"."EPA_Updated_By".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 256.</remarks>
		public virtual System.String EpaUpdatedBy
		{
			get { return (System.String)GetValue((int)EUMRVProcedureAnnexFieldIndex.EpaUpdatedBy, true); }
			set { SetValue((int)EUMRVProcedureAnnexFieldIndex.EpaUpdatedBy, value); }		}
		/// <summary>Gets / sets the EpaUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "EUMRVProcedureAnnex"."EPA_Updated_On".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime EpaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVProcedureAnnexFieldIndex.EpaUpdatedOn, true); }
			set { SetValue((int)EUMRVProcedureAnnexFieldIndex.EpaUpdatedOn, value); }		}
		/// <summary>Gets / sets the EpaValue field. </summary>
		/// <remarks>Mapped on  table field: "EUMRVProcedureAnnex"."EPA_Value".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.</remarks>
		public virtual System.String EpaValue
		{
			get { return (System.String)GetValue((int)EUMRVProcedureAnnexFieldIndex.EpaValue, true); }
			set { SetValue((int)EUMRVProcedureAnnexFieldIndex.EpaValue, value); }		}
		/// <summary>Gets / sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "EUMRVProcedureAnnex"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EUMRVProcedureAnnexFieldIndex.Rowguid, true); }
			set { SetValue((int)EUMRVProcedureAnnexFieldIndex.Rowguid, value); }		}
		/// <summary>Gets / sets the VesId field. </summary>
		/// <remarks>Mapped on  table field: "EUMRVProcedureAnnex"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EUMRVProcedureAnnexFieldIndex.VesId, true); }
			set { SetValue((int)EUMRVProcedureAnnexFieldIndex.VesId, value); }		}
	
		/// <summary>Gets or sets a single related entity of type 'EUMRVAttributeLookupEntity', using the related Entity.</summary>
		[Browsable(false)]
		public virtual EUMRVAttributeLookupEntity EUMRVAttributeLookup
		{
			get { return _eUMRVAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncEUMRVAttributeLookup(value);} else {
					SetSingleRelatedEntityNavigator(value, "EUMRVProcedureAnnices", "EUMRVAttributeLookup", _eUMRVAttributeLookup, true);
				}
			}
		}


		/// <summary>Gets or sets a single related entity of type 'VesselEntity', using the related Entity.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else {
					SetSingleRelatedEntityNavigator(value, "EUMRVProcedureAnnices", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Gets the type of this entity as an enum value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVProcedureAnnexEntity; } }

		#endregion

		#region Custom Entity code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Entity ValidateThis

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get{ return _isValid; }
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
			foreach (var rule in _validationRules )
			{
				var err = rule.Value();
				if ( !string.IsNullOrEmpty( err ) )
				{
					this.SetEntityFieldError( rule.Key, err, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}
	

		#endregion

		#region Audit fields

		private void SetAuditFields()
		{
			var user = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						if (user.GetCurrentUser().UserId != null)
							this.Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId;
					}

					if (fieldname.EndsWith("CreatedOn"))
						this.Fields[fieldname].CurrentValue = DateTime.Now;
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
					this.Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing {get;set;}

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var generator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						if (generator.IsEvraToStandardIdentifier(this))
						{
							var newkey = generator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = newkey;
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
			public static readonly string EUMRVAttributeLookup = "EUMRVAttributeLookup";
			public static readonly string Vessel = "Vessel";
		}



		#endregion

		#region Custom Methods

		/// <summary> Sets the sync logic for member _eUMRVAttributeLookup</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the instance that we've released a relation</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the instance</param>
		private void DesetupSyncEUMRVAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _eUMRVAttributeLookup, new PropertyChangedEventHandler( OnEUMRVAttributeLookupPropertyChanged ), "EUMRVAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVProcedureAnnexRelations.EUMRVAttributeLookupEntityUsingEalIdSourceIdStatic, true, signalRelatedEntity, "EUMRVProcedureAnnices", resetFKFields, new int[] { (int)EUMRVProcedureAnnexFieldIndex.EalIdSourceId } );		
			_eUMRVAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _eUMRVAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEUMRVAttributeLookup(IEntityCore relatedEntity)
		{
			if(_eUMRVAttributeLookup!=relatedEntity)
			{		
				DesetupSyncEUMRVAttributeLookup(true, true);
				_eUMRVAttributeLookup = (EUMRVAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _eUMRVAttributeLookup, new PropertyChangedEventHandler( OnEUMRVAttributeLookupPropertyChanged ), "EUMRVAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVProcedureAnnexRelations.EUMRVAttributeLookupEntityUsingEalIdSourceIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnEUMRVAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Sets the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the instance that we've released a relation</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the instance</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVProcedureAnnexRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EUMRVProcedureAnnices", resetFKFields, new int[] { (int)EUMRVProcedureAnnexFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVProcedureAnnexRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EUMRVProcedureAnnexEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Sets up the collections which holds the custom properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Dictionary<System.String, System.String>>();
			System.Collections.Generic.Dictionary<System.String, System.String> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EalIdSourceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EpaCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EpaCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EpaDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EpaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EpaUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EpaUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EpaValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
	}
}
