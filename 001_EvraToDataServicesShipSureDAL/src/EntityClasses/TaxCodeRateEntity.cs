using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'TaxCodeRate'.<br/><br/></summary>
	[Serializable]
	public class TaxCodeRateEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Class Member Declarations
		private TaxCodeEntity _taxCode;

		private static Dictionary<string, string> _customProperties = null;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties = null;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static TaxCodeRateEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public TaxCodeRateEntity():base("TaxCodeRateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for construction of queryresults, when using DTO queries i.s.o. entity queries.</remarks>
		public TaxCodeRateEntity(IEntityFields2 fields):base("TaxCodeRateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntityType</param>
		public TaxCodeRateEntity(IValidator validator):base("TaxCodeRateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="tcrId">PK value for TaxCodeRate which data should be fetched into this TaxCodeRate object</param>
		public TaxCodeRateEntity(System.String tcrId):base("TaxCodeRateEntity")
		{
			InitClassEmpty(null, null);
			this.TcrId = tcrId;
		}

		/// <summary> CTor</summary>
		/// <param name="tcrId">PK value for TaxCodeRate which data should be fetched into this TaxCodeRate object</param>
		/// <param name="validator">The custom validator object for this EntityType</param>
		public TaxCodeRateEntity(System.String tcrId, IValidator validator):base("TaxCodeRateEntity")
		{
			InitClassEmpty(validator, null);
			this.TcrId = tcrId;
		}
#if !CF
		/// <summary>Initializes a new instance of the <see cref="TaxCodeRateEntity"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected TaxCodeRateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_taxCode = (TaxCodeEntity)info.GetValue("_taxCode", typeof(TaxCodeEntity));
				if (_taxCode!=null)
				{
					_taxCode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
	
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif

		/// <summary>Performs the desync setup when a FK field has been changed. This function is used when the user sets the value on a unrelated entity or changed the
		/// value on the back-reference to this entity, using a syncable pk.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((TaxCodeRateFieldIndex)fieldIndex)
			{
				case TaxCodeRateFieldIndex.TaxId:
					DesetupSyncTaxCode(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "TaxCode":
					this.TaxCode = (TaxCodeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the FK fields</summary>
		/// <param name="fieldName">field name</param>
		/// <returns>relations for the FK field specified, empty collection if the fieldname isn't a FK field or if no relations are present.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the FK fields</summary>
		/// <param name="fieldName">field name</param>
		/// <returns>relations for the FK field specified, empty collection if the field isn't a FK field or if no relations are present.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "TaxCode":
					toReturn.Add(Relations.TaxCodeEntityUsingTaxId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the specified one way is one way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns><c>true</c> if the specified one way is a valid property name property; otherwise, <c>false</c>.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			const int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field for which to set the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "TaxCode":
					SetupSyncTaxCode(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field for which to set the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "TaxCode":
					DesetupSyncTaxCode(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a dependent relation with, i.e. the entities this entity depends on using FK(s) in this entity.</summary>
		/// <returns>Collection with IEntity2 instances of entities that have to be persisted prior to this entity. Can be empty</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that have a dependent relation with this entity, i.e. the entities depending on this entity using FK(s) in the
		/// other entities. These entities have to be persisted AFTER the persistence of this entity.</summary>
		/// <returns>Collection with IEntity2 instances of entities that have to be persisted after to this entity. Can be empty</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_taxCode!=null)
			{
				toReturn.Add(_taxCode);
			}
			return toReturn;
		}
		

		/// <summary>Gets a list of all the member entity collections of this entity type, contained in a IList instance.</summary>
		/// <returns>a list containing all 1:n related entity collections, or an empty collection</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Fills the SerializationInfo with the TaxCodeRateEntity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_taxCode", (!this.MarkedForDeletion?_taxCode:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, with the exception of relations of type m:n and the relation(s) defined in an intermediate (auto generated m:n) entity.</summary>
		/// <returns>Collection with all relations as they are setup within this entity, excluding m:n and intermediate entity relations (auto generated)</returns>
		/// <remarks>In general this method is equal to GetAllRelations except in the case of generated entities which form an m:n relationship.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TaxCodeRateRelations().GetAllRelations();
		}

				/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'TaxCode'</summary>
		/// <returns>IRelationPredicateBucket ready for use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTaxCode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TaxCodeFields.TaxId, null, ComparisonOperator.Equal, this.TaxId));
			return bucket;
		}


		/// <summary>Creates the entity factory for this entity.</summary>
		/// <returns>Ready to use IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TaxCodeRateEntityFactory));
		}

		/// <summary> Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections queue from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if this entity has any PopulatedEntityCollections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the entity collections queue for the member collections, so they can be prefetched deeper in the hierarchy if necessary.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a hashtable of the related entities to this entity. The key is of format "[ObjectQualifier.][OwnerOfObject.]ObjectName". Used by the transaction support.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("TaxCode", _taxCode);
			return toReturn;

		}



		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcrEffectiveDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcrRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcrUpdatedOn", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _taxCode</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing the the related entity.</param>
		private void DesetupSyncTaxCode(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _taxCode, new PropertyChangedEventHandler( OnTaxCodePropertyChanged ), "TaxCode", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticTaxCodeRateRelations.TaxCodeEntityUsingTaxIdStatic, true, signalRelatedEntity, "TaxCodeRates", resetFKFields, new int[] { (int)TaxCodeRateFieldIndex.TaxId } );		
			_taxCode = null;
		}
		
		/// <summary>Sets up the sync logic for member _taxCode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTaxCode(IEntityCore relatedEntity)
		{
			if(_taxCode!=relatedEntity)
			{		
				DesetupSyncTaxCode(true, true);
				_taxCode = (TaxCodeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _taxCode, new PropertyChangedEventHandler( OnTaxCodePropertyChanged ), "TaxCode", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticTaxCodeRateRelations.TaxCodeEntityUsingTaxIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were propagated by related entities. Override this method to handle them</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnTaxCodePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TaxCodeRateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

	
			OnInitialized();
		}

		#region Custom Entity code

		/// <summary>Contains the static references to the relations this entity has.</summary>
		public static TaxCodeRateRelations Relations
		{
			get	{ return new TaxCodeRateRelations(); }
		}
		
		/// <summary>Contains custom properties defined for this entity class.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Returns a prefetch path element which can be used while fetching entities of this type using prefetch paths. The related entities returned will be directly related to this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathTaxCode
		{
			get	{ return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TaxCodeEntityFactory))), (IEntityRelation)GetRelationsForField("TaxCode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaxCodeRateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaxCodeEntity, 0, null, null, null, null, "TaxCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>Gets a hashtable containing custom properties for all fields in this entity. First dimension is fieldname. Second hashtable contains Name-Value pairs of the custom properties for the field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Contains custom properties defined for the fields of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets a hashtable containing custom properties for all fields in this entity. First dimension is fieldname. Second hashtable contains Name-Value pairs of the custom properties for the field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		/// <summary>Stores the value of the Active field of type System.Nullable`1[System.Boolean] in this object. It can be used to set the field Active in a typesafe manner. Additionally it can be used in databinding setting.</summary>
		public virtual System.Nullable<System.Boolean> Active
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)TaxCodeRateFieldIndex.Active, false); }
			set	{ SetValue((int)TaxCodeRateFieldIndex.Active, value);}
		}
		/// <summary>Stores the value of the Rowguid field of type System.Guid in this object. It can be used to set the field Rowguid in a typesafe manner. Additionally it can be used in databinding setting.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)TaxCodeRateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)TaxCodeRateFieldIndex.Rowguid, value);}
		}
		/// <summary>Stores the value of the TaxId field of type System.String in this object. It can be used to set the field TaxId in a typesafe manner. Additionally it can be used in databinding setting.</summary>
		public virtual System.String TaxId
		{
			get { return (System.String)GetValue((int)TaxCodeRateFieldIndex.TaxId, true); }
			set	{ SetValue((int)TaxCodeRateFieldIndex.TaxId, value);}
		}
		/// <summary>Stores the value of the TcrEffectiveDate field of type System.DateTime in this object. It can be used to set the field TcrEffectiveDate in a typesafe manner. Additionally it can be used in databinding setting.</summary>
		public virtual System.DateTime TcrEffectiveDate
		{
			get { return (System.DateTime)GetValue((int)TaxCodeRateFieldIndex.TcrEffectiveDate, true); }
			set	{ SetValue((int)TaxCodeRateFieldIndex.TcrEffectiveDate, value);}
		}
		/// <summary>Stores the value of the TcrId field of type System.String in this object. It can be used to set the field TcrId in a typesafe manner. Additionally it can be used in databinding setting.</summary>
		public virtual System.String TcrId
		{
			get { return (System.String)GetValue((int)TaxCodeRateFieldIndex.TcrId, true); }
			set	{ SetValue((int)TaxCodeRateFieldIndex.TcrId, value);}
		}
		/// <summary>Stores the value of the TcrRate field of type System.Nullable`1[System.Decimal] in this object. It can be used to set the field TcrRate in a typesafe manner. Additionally it can be used in databinding setting.</summary>
		public virtual System.Nullable<System.Decimal> TcrRate
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)TaxCodeRateFieldIndex.TcrRate, false); }
			set	{ SetValue((int)TaxCodeRateFieldIndex.TcrRate, value);}
		}
		/// <summary>Stores the value of the TcrUpdatedBy field of type System.String in this object. It can be used to set the field TcrUpdatedBy in a typesafe manner. Additionally it can be used in databinding setting.</summary>
		public virtual System.String TcrUpdatedBy
		{
			get { return (System.String)GetValue((int)TaxCodeRateFieldIndex.TcrUpdatedBy, true); }
			set	{ SetValue((int)TaxCodeRateFieldIndex.TcrUpdatedBy, value);}
		}
		/// <summary>Stores the value of the TcrUpdatedOn field of type System.DateTime in this object. It can be used to set the field TcrUpdatedOn in a typesafe manner. Additionally it can be used in databinding setting.</summary>
		public virtual System.DateTime TcrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)TaxCodeRateFieldIndex.TcrUpdatedOn, true); }
			set	{ SetValue((int)TaxCodeRateFieldIndex.TcrUpdatedOn, value);}
		}
		/// <summary>Gets / sets related entity of type 'TaxCodeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual TaxCodeEntity TaxCode
		{
			get { return _taxCode; }
			set { if(this.IsDeserializing) { SetupSyncTaxCode(value); } else { SetSingleRelatedEntityNavigator(value, "TaxCodeRates", "TaxCode", _taxCode, true); } }
		}









		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value object of the datatype EntityType which matches the enumeration with the value 310. Is used for story telling.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaxCodeRateEntity; }
		}
		#endregion

		#region Included code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		public bool IsValidEntity
		{
			get { return _isValid; }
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

		public event EventHandler ValidationChanged;
		
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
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
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (generator.IsEvraToStandardIdentifier(this))
							{
								var generatedId = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedId;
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

		public static class MemberNames
		{
			public static readonly string TaxCode = "TaxCode";	
	    }
	}
}
