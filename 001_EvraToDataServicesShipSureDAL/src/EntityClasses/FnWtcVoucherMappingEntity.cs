using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FnWtcVoucherMapping'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FnWtcVoucherMappingEntity : CommonEntityBase
	{
		private FnWithholdingTaxCertDetEntity _fnWithholdingTaxCertDet;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WtcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WvmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WvmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WvmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WvmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WvmUpdatedOn", fieldHashtable);
		}
		#endregion Statics

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FnWtcVoucherMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}


		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public FnWtcVoucherMappingEntity():base("FnWtcVoucherMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnWtcVoucherMappingEntity(IEntityFields2 fields):base("FnWtcVoucherMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this FnWtcVoucherMappingEntity</param>
#if !CF
		public FnWtcVoucherMappingEntity(IValidator validator):base("FnWtcVoucherMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
#endif
		/// <summary> CTor</summary>
		/// <param name="wvmId">PK value for FnWtcVoucherMapping which data should be fetched into this FnWtcVoucherMapping object</param>
		public FnWtcVoucherMappingEntity(System.String wvmId):base("FnWtcVoucherMappingEntity")
		{
			InitClassEmpty(null, null);
			this.WvmId = wvmId;
		}

		/// <summary> CTor</summary>
		/// <param name="wvmId">PK value for FnWtcVoucherMapping which data should be fetched into this FnWtcVoucherMapping object</param>
		/// <param name="validator">The custom validator object for this FnWtcVoucherMappingEntity</param>
#if !CF
		public FnWtcVoucherMappingEntity(System.String wvmId, IValidator validator):base("FnWtcVoucherMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.WvmId = wvmId;
		}
#endif

		/// <summary>Private CTor for deserialization</summary>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected FnWtcVoucherMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnWithholdingTaxCertDet = (FnWithholdingTaxCertDetEntity)info.GetValue("_fnWithholdingTaxCertDet", typeof(FnWithholdingTaxCertDetEntity));
				if(_fnWithholdingTaxCertDet!=null)
				{
					_fnWithholdingTaxCertDet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field of this entity is changed. The PK and FK fields that are in sync with a property in a related entity, as well as
		/// the navigator to a related entity are updated.</summary>
		/// <param name="fieldIndex">Field which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FnWtcVoucherMappingFieldIndex)fieldIndex)
			{
				case FnWtcVoucherMappingFieldIndex.WtcId:
					DesetupSyncFnWithholdingTaxCertDet(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Method which will set an IEntityCore reference which was defined as a field of this Entity. Used by the Fetch logic. When the property doesn't exist in this Entity, it will further recurse into subtypes</summary>
		/// <param name="propertyName">Name of the property for which the entity has to be set</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnWithholdingTaxCertDet":
					this.FnWithholdingTaxCertDet = (FnWithholdingTaxCertDetEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Returns the RelationCollection for the fields in this entity of type entity</summary>
		/// <param name="fieldName">Name of the field to retrieve the relation collection for.</param>
		/// <returns>A RelationCollection instance</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FnWtcVoucherMappingEntity.GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnWithholdingTaxCertDet":
					toReturn.Add(Relations.FnWithholdingTaxCertDetEntityUsingWtcId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the entity has the one way relations specified and if so, checks if there are related entities</summary>
		/// <param name="propertyName">The relation(s) to check</param>
		/// <returns>true if one of the relations specified has one or more data, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfExistingRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfExistingRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field according to which the relation is setup</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnWithholdingTaxCertDet":
					SetupSyncFnWithholdingTaxCertDet(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property an not further specfied. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field according to which the relation is setup</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relation of the entity specified</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnWithholdingTaxCertDet":
					DesetupSyncFnWithholdingTaxCertDet(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities referenced by FK(s) in this entity (entities this entity depends on)</summary>
		/// <returns>List with referenced entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all entities which have a relation with this entity (entities which depend on this entity)</summary>
		/// <returns>List with all depending entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._fnWithholdingTaxCertDet != null)
			{
				toReturn.Add(this._fnWithholdingTaxCertDet);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all EntityCollections stored as member variables in this entity.</summary>
		/// <returns>List with all EntityCollections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary>Private method used by GetObjectData to serialize member variables of this instance when the serialization optimization
		/// has the value SerializationOptimization.Fast</summary>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fnWithholdingTaxCertDet", (!this.MarkedForDeletion?_fnWithholdingTaxCertDet:null));
			}
			base.GetObjectData(info, context);
		}
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list with all the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnWtcVoucherMappingRelations().GetAllRelations();
		}
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMetods
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so the referenced entity can be removed from the database
		/// through a call to DataAccessAdapter.DeleteEntitiesDirectly(). Using this method will result in deleting of the referenced entity without fetching this entity into an
		/// entity object. Entity object graphs which have been fetched or entities which have to be saved aren't effected by this call.</summary>
		/// <returns>IRelationPredicateBucket ready for use in a call to DeleteEntityDirectly on a DataAccessAdapter.</returns>
		/// <remarks> To delete entities using this method, pass in the returned IRelationPredicateBucket to the DeleteEntitiesDirectly() methods on the DataAccessAdapter class.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFnWithholdingTaxCertDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnWithholdingTaxCertDetFields.WtcId, null, ComparisonOperator.Equal, this.WtcId));
			return bucket;
		}


		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The factory producing instances of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnWtcVoucherMappingEntityFactory));
		}

		/// <summary>Adds all member entity collections to the passed in queue. This comes
		/// down to all one-on-n and n-on-m related collected entity collections.</summary>
		/// <param name="collectionsQueue">Queue to add member entity collections to in depth-first order.</param>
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
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Retrieves all related data of entities related to this instance of the entity class through references into a dictionary with key: name of enumeration which
		/// represents a relation, value: entity or entity collection/// The type of the entity or entity collection is declared on the enum itself, using the RelationClassAttribute custom attribute. This method uses
		/// a lot of reflection to accomplish its job and is therefore consider a relatively slow method, it is meant for designer-time usage.</summary>
		/// <returns>Dictionary with as Key the enumeration name and as Value the related data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("FnWithholdingTaxCertDet", _fnWithholdingTaxCertDet);
			return toReturn;
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		private void DesetupSyncFnWithholdingTaxCertDet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnWithholdingTaxCertDet, new PropertyChangedEventHandler( OnFnWithholdingTaxCertDetPropertyChanged ), "FnWithholdingTaxCertDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnWtcVoucherMappingRelations.FnWithholdingTaxCertDetEntityUsingWtcIdStatic, true, signalRelatedEntity, "FnWtcVoucherMappings", resetFKFields, new int[] { (int)FnWtcVoucherMappingFieldIndex.WtcId } );
			this._fnWithholdingTaxCertDet = null;
		}
		private void SetupSyncFnWithholdingTaxCertDet(IEntityCore relatedEntity)
		{
			if(_fnWithholdingTaxCertDet!=relatedEntity)
			{
				DesetupSyncFnWithholdingTaxCertDet(true, true);
				_fnWithholdingTaxCertDet = (FnWithholdingTaxCertDetEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnWithholdingTaxCertDet, new PropertyChangedEventHandler( OnFnWithholdingTaxCertDetPropertyChanged ), "FnWithholdingTaxCertDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnWtcVoucherMappingRelations.FnWithholdingTaxCertDetEntityUsingWtcIdStatic, true, new string[] {  } );
			}
		}
		private void OnFnWithholdingTaxCertDetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnWtcVoucherMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static FnWtcVoucherMappingRelations Relations
		{
			get	{ return new FnWtcVoucherMappingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnWithholdingTaxCertDet' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnWithholdingTaxCertDet
		{
			get
			{
				var relationOnetoOne = GetRelationsForField("FnWithholdingTaxCertDet")[0];
				var path = new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnWithholdingTaxCertDetEntityFactory)))), relationOnetoOne, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnWtcVoucherMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnWithholdingTaxCertDetEntity, 0, null, null, null, null, "FnWithholdingTaxCertDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return path;
			}
		}

		/// <summary> CustomProperties property of the Entity FnWtcVoucherMapping<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
#if !CF
		[System.Xml.Serialization.XmlIgnore]
#endif
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnWtcVoucherMappingEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> FieldsCustomProperties property of the Entity FnWtcVoucherMapping<br/><br/></summary>
#if !CF
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
#endif
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnWtcVoucherMappingEntity.FieldsCustomProperties;}
		}

		/// <summary> The CoyId property of the Entity FnWtcVoucherMapping<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FnWtcVoucherMappingFieldIndex.CoyId, true); }
			set	{ SetValue((int)FnWtcVoucherMappingFieldIndex.CoyId, value); }
		}

		/// <summary> The InhVoucher property of the Entity FnWtcVoucherMapping<br/><br/></summary>
		public virtual System.String InhVoucher
		{
			get { return (System.String)GetValue((int)FnWtcVoucherMappingFieldIndex.InhVoucher, true); }
			set	{ SetValue((int)FnWtcVoucherMappingFieldIndex.InhVoucher, value); }
		}

		/// <summary> The Rowguid property of the Entity FnWtcVoucherMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnWtcVoucherMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnWtcVoucherMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The WtcId property of the Entity FnWtcVoucherMapping<br/><br/></summary>
		public virtual System.String WtcId
		{
			get { return (System.String)GetValue((int)FnWtcVoucherMappingFieldIndex.WtcId, true); }
			set	{ SetValue((int)FnWtcVoucherMappingFieldIndex.WtcId, value); }
		}

		/// <summary> The WvmCreatedBy property of the Entity FnWtcVoucherMapping<br/><br/></summary>
		public virtual System.String WvmCreatedBy
		{
			get { return (System.String)GetValue((int)FnWtcVoucherMappingFieldIndex.WvmCreatedBy, true); }
			set	{ SetValue((int)FnWtcVoucherMappingFieldIndex.WvmCreatedBy, value); }
		}

		/// <summary> The WvmCreatedOn property of the Entity FnWtcVoucherMapping<br/><br/></summary>
		public virtual System.DateTime WvmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnWtcVoucherMappingFieldIndex.WvmCreatedOn, true); }
			set	{ SetValue((int)FnWtcVoucherMappingFieldIndex.WvmCreatedOn, value); }
		}

		/// <summary> The WvmId property of the Entity FnWtcVoucherMapping<br/><br/></summary>
		public virtual System.String WvmId
		{
			get { return (System.String)GetValue((int)FnWtcVoucherMappingFieldIndex.WvmId, true); }
			set	{ SetValue((int)FnWtcVoucherMappingFieldIndex.WvmId, value); }
		}

		/// <summary> The WvmUpdatedBy property of the Entity FnWtcVoucherMapping<br/><br/></summary>
		public virtual System.String WvmUpdatedBy
		{
			get { return (System.String)GetValue((int)FnWtcVoucherMappingFieldIndex.WvmUpdatedBy, true); }
			set	{ SetValue((int)FnWtcVoucherMappingFieldIndex.WvmUpdatedBy, value); }
		}

		/// <summary> The WvmUpdatedOn property of the Entity FnWtcVoucherMapping<br/><br/></summary>
		public virtual System.DateTime WvmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnWtcVoucherMappingFieldIndex.WvmUpdatedOn, true); }
			set	{ SetValue((int)FnWtcVoucherMappingFieldIndex.WvmUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'FnWithholdingTaxCertDetEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FnWithholdingTaxCertDetEntity FnWithholdingTaxCertDet
		{
			get
			{
				return _fnWithholdingTaxCertDet;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFnWithholdingTaxCertDet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnWtcVoucherMappings", "FnWithholdingTaxCertDet", _fnWithholdingTaxCertDet, true);
				}
			}
		}

		/// <summary> Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the value of the hierarchy type this entity is in.</summary>
#if !CF
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
#endif
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnWtcVoucherMappingEntity;

#region DataErrorInfo Support

    		/// <summary>
		/// Method executed when the OnInitialize method is called. Is used to extend this class if partial for extra purposes
		/// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
		
		public event EventHandler ValidationChanged;
		
		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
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
            foreach (var item in _validationRules)
            {
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
                {
					this.SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
            }
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return (IsValidEntity);
        }

		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (var key in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (key.EndsWith("CreatedBy"))
					{
						if(userService.GetCurrentUser().UserId != null)
						{
							this.Fields[key].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (key.EndsWith("CreatedOn"))
					{
						this.Fields[key].CurrentValue = DateTime.Now;
					}
				}

				if (key.EndsWith("UpdatedBy"))
				{
					if(userService.GetCurrentUser().UserId != null)
					{
						this.Fields[key].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (key.EndsWith("UpdatedOn"))
				{
					this.Fields[key].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing
		{
			get; set;
		}

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (this.ByPassAutoAuditing == false)
				this.SetAuditFields();

            if (ValidateThis() == false)
            {
				System.Text.StringBuilder invalidMsgs = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						invalidMsgs.Append(Environment.NewLine);
						invalidMsgs.Append(item.Value);
					}
				}
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + invalidMsgs.ToString(), this);
            }

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var _primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newpk = _primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newpk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Set error data to the object for the entity class markup
		/// </summary>
		/// <param name="fieldname">field which data error relates</param>
		/// <param name="result">data error string</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
        }
#endregion
        public static class MemberNames
        {
			public static readonly string FnWithholdingTaxCertDet = "FnWithholdingTaxCertDet";
        }
	}
}
