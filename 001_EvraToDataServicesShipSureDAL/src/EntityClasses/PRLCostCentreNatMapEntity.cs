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
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Interfaces = EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PRLCostCentreNatMap'.<br /><br />
	/// 
	/// </summary>
	[Serializable]
	public class PRLCostCentreNatMapEntity : CommonEntityBase
	{
		private NationalityEntity _nationality;
		private PRLCostCentreEntity _pRLCostCentre;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;


		#region Static CTor for customproperty hashtables
		
		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static PRLCostCentreNatMapEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region IsValid

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>(); 
		/// <summary>
		/// Event that is raised when the value of the IsValid property changes
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// True when entity is valid, false when invalid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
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

		/// <summary>
		/// Validates the entity
		/// </summary>
		/// <returns>True when valid</returns>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Sets an error on the given field and signals the change of that field
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion

		#region Methods + Properties related to auditing.


		void SetAuditFields()
		{
			Interfaces.IContextUserService _contextUserService = ServiceLocator.Current.GetInstance<Interfaces.IContextUserService>();

			// First we automatically populate the audit fields.
			foreach (string fldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Only apply audit fields when new entity is added.
					if (fldname.EndsWith("CreatedBy"))
					{
						if (_contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fldname].CurrentValue = _contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fldname.EndsWith("CreatedOn"))
					{
						Fields[fldname].CurrentValue = DateTime.Now;
					}
				}

				if (fldname.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fldname].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fldname.EndsWith("UpdatedOn"))
				{
					Fields[fldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Get /set property to specify whether or not auto auditing is to take place. Defaults to false.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets the audit fields, validates the entity and generates the primary key of a new entity before it is saved.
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
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			if (IsNew)
			{
				List<IEntityField2> primaryKeyFields = ((IEntity2)this).PrimaryKeyFields;
				if (primaryKeyFields.Count == 1 && primaryKeyFields[0].DataType == typeof(string) && primaryKeyFields[0].CurrentValue == null)
				{
					Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<Interfaces.IPrimaryKeyGenerator>();
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						primaryKeyFields[0].CurrentValue = primaryKeyGenerator.GeneratePrimaryKey(this);
					}
				}
			}
		}



		#endregion
		#region Ctors

		/// <summary> CTor</summary>
		public PRLCostCentreNatMapEntity():base("PRLCostCentreNatMapEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLCostCentreNatMapEntity(IEntityFields2 fields):base("PRLCostCentreNatMapEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLCostCentreNatMapEntity</param>
		public PRLCostCentreNatMapEntity(IValidator validator):base("PRLCostCentreNatMapEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cnmId">PK value for PRLCostCentreNatMap which data should be fetched into this PRLCostCentreNatMap object</param>
		public PRLCostCentreNatMapEntity(System.String cnmId):base("PRLCostCentreNatMapEntity")
		{
			InitClassEmpty(null, null);
			this.CnmId = cnmId;
		}

		/// <summary> CTor</summary>
		/// <param name="cnmId">PK value for PRLCostCentreNatMap which data should be fetched into this PRLCostCentreNatMap object</param>
		/// <param name="validator">The custom validator object for this PRLCostCentreNatMapEntity</param>
		public PRLCostCentreNatMapEntity(System.String cnmId, IValidator validator):base("PRLCostCentreNatMapEntity")
		{
			InitClassEmpty(validator, null);
			this.CnmId = cnmId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected PRLCostCentreNatMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if((_nationality!=null))
				{
					_nationality.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_pRLCostCentre = (PRLCostCentreEntity)info.GetValue("_pRLCostCentre", typeof(PRLCostCentreEntity));
				if((_pRLCostCentre!=null))
				{
					_pRLCostCentre.AfterSave += new EventHandler(OnEntityAfterSave);
				}
		
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion





		/// <summary> Performs the desync setup when a FK field has been set. </summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((PRLCostCentreNatMapFieldIndex)fieldIndex)
			{
				case PRLCostCentreNatMapFieldIndex.CenId:
					DesetupSyncPRLCostCentre(true, false);
					break;
				case PRLCostCentreNatMapFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				case "PRLCostCentre":
					this.PRLCostCentre = (PRLCostCentreEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary> Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for field. Implementation for retrieving the correct relation(s) for a 
		/// field of type 'CommonEntityBase' which also have relations which use fields of this entity's type as the related entity. This to be able to find 'change of relations' for
		/// dependent related entities, which is a related entity of the entity related to this entity.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Nationality":
					toReturn.Add(Relations.NationalityEntityUsingNatId);
					break;
				case "PRLCostCentre":
					toReturn.Add(Relations.PRLCostCentreEntityUsingCenId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}



		/// <summary> Sets the related entity to the property mapped by the passed fieldname.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				case "PRLCostCentre":
					SetupSyncPRLCostCentre(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity from this MasterClass. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, the entity on the other end is signalled for the many-one relation it has to this entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				case "PRLCostCentre":
					DesetupSyncPRLCostCentre(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets all related data objects, related to this entity using a relationship
		/// which is mapped in the database onto a real foreign key. This method is used for recursive logic
		/// such as IsDirty etc.</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets all related data objects, related to this entity using a relationship
		/// which is not mapped in the database onto a real foreign key, but in the objectmodel. This method is used for recursive logic
		/// such as IsDirty etc.</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			if(_pRLCostCentre!=null)
			{
				toReturn.Add(_pRLCostCentre);
			}
			return toReturn;
		}

		/// <summary> Gets all member entity collections, including those of member entity collections, e.g. all levels deep.</summary>
		/// <returns>List of IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> ISerializable member. Adds the related entities to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
				info.AddValue("_pRLCostCentre", (!this.MarkedForDeletion?_pRLCostCentre:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of the PRLCostCentreNatMapEntity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLCostCentreNatMapRelations().GetAllRelations();
		}

		#if !CF
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));

			return bucket;
		}
		#endif

		#if !CF
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLCostCentre()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLCostCentreFields.CenId, null, ComparisonOperator.Equal, this.CenId));

			return bucket;
		}
		#endif


		#if !CF && !SILVERLIGHT && !WINDOWS_PHONE
		/// <summary>Creates the entity factory for the entity represented by this instance</summary>
		/// <returns>Ready to use IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLCostCentreNatMapEntityFactory));
		}
		#endif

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
			return base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("Nationality", _nationality);
			toReturn.Add("PRLCostCentre", _pRLCostCentre);
			return toReturn;
		}


		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PRLCostCentreNatMapRelations Relations
		{
			get	{ return new PRLCostCentreNatMapRelations(); }
		}
		

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PRLCostCentreNatMap.Nationality'.<br/><br/>Entity which is related to this entity with the relation: 'FK_PRLCostCentreNatMap_Nationality'</summary>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLCostCentreNatMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'PRLCostCentreNatMap.PRLCostCentre'.<br/><br/>Entity which is related to this entity with the relation: 'FK_PRLCostCentreNatMap_PRLCostCentre'</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLCostCentre
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLCostCentreEntityFactory))), (IEntityRelation)GetRelationsForField("PRLCostCentre")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLCostCentreNatMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLCostCentreEntity, 0, null, null, null, null, "PRLCostCentre", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		

		/// <summary> The CenId property of the Entity PRLCostCentreNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLCostCentreNatMap"."CenId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 11.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)PRLCostCentreNatMapFieldIndex.CenId, true); }
			set	{ SetValue((int)PRLCostCentreNatMapFieldIndex.CenId, value); }
		}

		/// <summary> The CnmCreatedBy property of the Entity PRLCostCentreNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLCostCentreNatMap"."CnmCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CnmCreatedBy
		{
			get { return (System.String)GetValue((int)PRLCostCentreNatMapFieldIndex.CnmCreatedBy, true); }
			set	{ SetValue((int)PRLCostCentreNatMapFieldIndex.CnmCreatedBy, value); }
		}

		/// <summary> The CnmCreatedOn property of the Entity PRLCostCentreNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLCostCentreNatMap"."CnmCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CnmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLCostCentreNatMapFieldIndex.CnmCreatedOn, true); }
			set	{ SetValue((int)PRLCostCentreNatMapFieldIndex.CnmCreatedOn, value); }
		}

		/// <summary> The CnmId property of the Entity PRLCostCentreNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLCostCentreNatMap"."CnmId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 11.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CnmId
		{
			get { return (System.String)GetValue((int)PRLCostCentreNatMapFieldIndex.CnmId, true); }
			set	{ SetValue((int)PRLCostCentreNatMapFieldIndex.CnmId, value); }
		}

		/// <summary> The CnmIsCancelled property of the Entity PRLCostCentreNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLCostCentreNatMap"."CnmIsCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> CnmIsCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PRLCostCentreNatMapFieldIndex.CnmIsCancelled, false); }
			set	{ SetValue((int)PRLCostCentreNatMapFieldIndex.CnmIsCancelled, value); }
		}

		/// <summary> The CnmUpdatedBy property of the Entity PRLCostCentreNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLCostCentreNatMap"."CnmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CnmUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLCostCentreNatMapFieldIndex.CnmUpdatedBy, true); }
			set	{ SetValue((int)PRLCostCentreNatMapFieldIndex.CnmUpdatedBy, value); }
		}

		/// <summary> The CnmUpdatedOn property of the Entity PRLCostCentreNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLCostCentreNatMap"."CnmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CnmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLCostCentreNatMapFieldIndex.CnmUpdatedOn, true); }
			set	{ SetValue((int)PRLCostCentreNatMapFieldIndex.CnmUpdatedOn, value); }
		}

		/// <summary> The NatId property of the Entity PRLCostCentreNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLCostCentreNatMap"."NatId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 11.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)PRLCostCentreNatMapFieldIndex.NatId, true); }
			set	{ SetValue((int)PRLCostCentreNatMapFieldIndex.NatId, value); }
		}

		/// <summary> The Rowguid property of the Entity PRLCostCentreNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLCostCentreNatMap"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLCostCentreNatMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLCostCentreNatMapFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets related entity of type 'NationalityEntity' which is related to this entity via the relation: 'FK_PRLCostCentreNatMap_Nationality'.<br/><br/>
		/// 
		/// </summary>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get	{ return _nationality; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLCostCentreNatMaps", "Nationality", _nationality, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PRLCostCentreEntity' which is related to this entity via the relation: 'FK_PRLCostCentreNatMap_PRLCostCentre'.<br/><br/>
		/// 
		/// </summary>
		[Browsable(false)]
		public virtual PRLCostCentreEntity PRLCostCentre
		{
			get	{ return _pRLCostCentre; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPRLCostCentre(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLCostCentreNatMaps", "PRLCostCentre", _pRLCostCentre, true); 
				}
			}
		}

		/// <summary>Returns the hierarchy type of the entity, of type InheritanceHierarchyType</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns true if the entity is a subtype and has to signal a SemanticalChange event</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Returns the value of the 'type' field, if available</summary>
		[Browsable(false), XmlIgnore]
		protected override Int32 LLBLGenProEntityTypeValue { get { return (Int32)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLCostCentreNatMapEntity; } }


		#endregion
		

		#region Custom Entity code

		protected override void OnInitialized()
		{
			base.OnInitialized();

				
		}

		#region Class Member Declarations
		public static class MemberNames
		{
			/// <summary>Member name Nationality.</summary>
			public static readonly string Nationality = "Nationality";

			/// <summary>Member name PRLCostCentre.</summary>
			public static readonly string PRLCostCentre = "PRLCostCentre";


		}
		#endregion
	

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
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CnmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CnmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CnmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CnmIsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CnmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CnmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

		}
		#endregion
		#region Custom Functions
		/// <summary>Desynchronizes the Nationality object by removing the corresponding related entity in it, as well as the other way around.</summary>
		/// <param name="signalRelatedEntity">If set to true, cause the desync update to signal the related entity as well. May lead to endless loops.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity. </param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_nationality, new PropertyChangedEventHandler(OnNationalityPropertyChanged), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLCostCentreNatMapRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "PRLCostCentreNatMaps", resetFKFields, new int[] { (int)PRLCostCentreNatMapFieldIndex.NatId } );		
			_nationality = null;
		}

		/// <summary> setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLCostCentreNatMapRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property change notifications which are sent by a InteractionPropertyChanged object</summary>
		/// <param name="sender">expected to be a NationalityEntity</param>
		/// <param name="eventArgs"></param>
		private void OnNationalityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desynchronizes the PRLCostCentre object by removing the corresponding related entity in it, as well as the other way around.</summary>
		/// <param name="signalRelatedEntity">If set to true, cause the desync update to signal the related entity as well. May lead to endless loops.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity. </param>
		private void DesetupSyncPRLCostCentre(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pRLCostCentre, new PropertyChangedEventHandler(OnPRLCostCentrePropertyChanged), "PRLCostCentre", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLCostCentreNatMapRelations.PRLCostCentreEntityUsingCenIdStatic, true, signalRelatedEntity, "PRLCostCentreNatMaps", resetFKFields, new int[] { (int)PRLCostCentreNatMapFieldIndex.CenId } );		
			_pRLCostCentre = null;
		}

		/// <summary> setups the sync logic for member _pRLCostCentre</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLCostCentre(IEntityCore relatedEntity)
		{
			if(_pRLCostCentre!=relatedEntity)
			{		
				DesetupSyncPRLCostCentre(true, true);
				_pRLCostCentre = (PRLCostCentreEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLCostCentre, new PropertyChangedEventHandler( OnPRLCostCentrePropertyChanged ), "PRLCostCentre", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLCostCentreNatMapRelations.PRLCostCentreEntityUsingCenIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property change notifications which are sent by a InteractionPropertyChanged object</summary>
		/// <param name="sender">expected to be a PRLCostCentreEntity</param>
		/// <param name="eventArgs"></param>
		private void OnPRLCostCentrePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLCostCentreNatMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
	
			OnInitialized();
		}

		#endregion
		#endregion
		
		#region Included code

		#endregion
	}
}
