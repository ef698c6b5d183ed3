using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CompanyBank'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class CompanyBankEntity : CommonEntityBase

	{
		private BankDetailEntity _bankDetail;
		private PayFunctionEntity _payFunction;
		private CompanyEntity _company;
		private bool _isValid;
		static CompanyBankEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CompanyBankEntity"/> class.</summary>
		public CompanyBankEntity():base("CompanyBankEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyBankEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyBankEntity(IEntityFields2 fields):base("CompanyBankEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyBankEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CompanyBankEntity</param>
		public CompanyBankEntity(IValidator validator):base("CompanyBankEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CompanyBankEntity"/> class.</summary>
		/// <param name="badId">whose assoicated field is used as PK as well as FK field to setup the contained related entity</param><param name="cmpId">whose assoicated field is used as PK as well as FK field to setup the contained related entity</param>
		public CompanyBankEntity(System.String badId, System.String cmpId):base("CompanyBankEntity")
		{
			// The key fields are set after initialization, so they are written into the freshly
			// created fields and not replaced by them.
			InitClassEmpty(null, null);
			// BadId and CmpId are both key and foreign-key fields, so setting them also fixes the
			// BankDetail and Company the record points to.
			this.BadId = badId;
			this.CmpId = cmpId;
		}

		/// <summary>Initializes a new instance of the <see cref="CompanyBankEntity"/> class.</summary>
		/// <param name="badId">whose assoicated field is used as PK as well as FK field to setup the contained related entity</param><param name="cmpId">whose assoicated field is used as PK as well as FK field to setup the contained related entity</param>
		/// <param name="validator">The custom validator object for this CompanyBankEntity</param>
		public CompanyBankEntity(System.String badId, System.String cmpId, IValidator validator):base("CompanyBankEntity")
		{
			InitClassEmpty(validator, null);
			this.BadId = badId;
			this.CmpId = cmpId;
		}
				
		/// <summary>Initializes a new instance of the <see cref="CompanyBankEntity"/> class for deserialization purposes.
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CompanyBankEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rule dictionary is recreated here because the field initializer does not run on
			// this deserialization path. Without it, ValidateThis would fail on a deserialized
			// instance.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With fast serialization, related entities are not written by GetObjectData, so there
			// is nothing to read back and the fixup below is skipped as well.
			if(SerializationHelper.Optimization == global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}
			// The entry names read here must match those written in GetObjectData, or
			// deserialization cannot find the values.
			_bankDetail = (BankDetailEntity)info.GetValue("_bankDetail", typeof(BankDetailEntity));
			if(_bankDetail!=null)
			{
				// After-save handlers are reattached to each restored related entity, because
				// event subscriptions are not carried through serialization.
				_bankDetail.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_payFunction = (PayFunctionEntity)info.GetValue("_payFunction", typeof(PayFunctionEntity));
			if(_payFunction!=null)
			{
				_payFunction.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
			if(_company!=null)
			{
				_company.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			// Fixup runs last, only after all three references are restored and hooked.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());


		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are built once in the static constructor. Each mapped field gets
			// an empty property table, and there are no type-level custom properties.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmbChildBankCmbId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmbCompType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmbDefaultBank", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmbDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmbId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmbUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmbUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmbValidateStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpLocCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) referenced through the FK field will be dereferenced.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field drops the cached related entity that field pointed to,
			// so the navigator cannot disagree with the key. BadId maps to BankDetail, CmbCompType
			// to PayFunction, and CmpId to Company.
			switch((CompanyBankFieldIndex)fieldIndex)
			{
				case CompanyBankFieldIndex.BadId:
					// The related side is signalled, but the FK field is not reset, because it
					// already holds the new value that caused this call.
					DesetupSyncBankDetail(true, false);
					break;
				case CompanyBankFieldIndex.CmbCompType:
					DesetupSyncPayFunction(true, false);
					break;
				case CompanyBankFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BankDetail":
					this.BankDetail = (BankDetailEntity)entity;
					break;
				case "PayFunction":
					this.PayFunction = (PayFunctionEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the specified fieldname.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations a entity has for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the specified fieldname. If it has none, an empty collection is returned</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations a entity has for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception. The PrefetchPath
			// properties index element 0 and rely on the three known names.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BankDetail":
					toReturn.Add(Relations.BankDetailEntityUsingBadId);
					break;
				case "PayFunction":
					toReturn.Add(Relations.PayFunctionEntityUsingCmbCompType);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			// No one-way relations are declared for this entity, so the decision always falls to
			// the base class.
			if(numberOfOneWayRelations == 0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			else
			{
				return true;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BankDetail":
					SetupSyncBankDetail(relatedEntity);
					break;
				case "PayFunction":
					SetupSyncPayFunction(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BankDetail":
					// Prefetch unsetting clears the foreign-key field as well, but does not signal
					// back to the related entity.
					DesetupSyncBankDetail(false, true);
					break;
				case "PayFunction":
					DesetupSyncPayFunction(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity instance.</summary>
		/// <returns>List of IEntity2 instances which depend on this entity instance</returns>
		protected override List<IEntity2> GetDependingRelatedEntities() 
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity instance references.</summary>
		/// <returns>List of IEntity2 instances this entity instance references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities() 
		{
			// Only non-null references are listed, so an unfetched relation is simply left out and
			// not saved with this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_bankDetail != null)
			{
				toReturn.Add((IEntity2)_bankDetail);
			}
			if(_payFunction != null)
			{
				toReturn.Add((IEntity2)_payFunction);
			}
			if(_company != null)
			{
				toReturn.Add((IEntity2)_company);
			}
			return toReturn;
		}

		/// <summary>Returns a list of IEntityCollections which represents a set of Member Entity Collections for this entity object. One-on-one related entities are not in this list</summary>
		/// <returns>A list of all EntityCollections this entity instance has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization code
		/// <summary>Populates the SerializationInfo instance with the data of this entity. It can be used to serialize this entity.</summary>
		/// <remarks>The backing field of a related entity reference is only serialized if the entity isn't marked for deletion.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related reference is written as null when this entity is marked for deletion,
				// so a deserialized copy does not carry links from a row that is being removed.
				info.AddValue("_bankDetail", MarkedForDeletion ? null : _bankDetail);
				info.AddValue("_payFunction", MarkedForDeletion ? null : _payFunction);
				info.AddValue("_company", MarkedForDeletion ? null : _company);
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Gets all relations of this entity, as well as the relations of subtypes of this entity</summary>
		/// <returns>All IEntityRelation objects of this entity and its subtypes</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CompanyBankRelations().GetAllRelations();
		} 
		
		/// <summary>Gets the relation information which specifies which path to take to retrieve the related entity (through another entity)</summary>
		/// <returns>IRelationPredicateBucket object for the relation to the related entity and filter information on that related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBankDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Each filter compares one key value with equality. A null key here yields a filter
			// that matches no row under SQL equality.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BankDetailFields.BadId, null, ComparisonOperator.Equal, this.BadId));
			return bucket;
		}
		
		/// <summary>Gets the relation information which specifies which path to take to retrieve the related entity (through another entity)</summary>
		/// <returns>IRelationPredicateBucket object for the relation to the related entity and filter information on that related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPayFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// PayFunction is matched on its PafId against this entity's CmbCompType, not on a
			// field with the same name.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayFunctionFields.PafId, null, ComparisonOperator.Equal, this.CmbCompType));
			return bucket;
		}
		
		/// <summary>Gets the relation information which specifies which path to take to retrieve the related entity (through another entity)</summary>
		/// <returns>IRelationPredicateBucket object for the relation to the related entity and filter information on that related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}
	
		/// <summary>Returns the entity factory for this entity type.</summary>
		/// <returns>The entity factory for CompanyBankEntity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CompanyBankEntityFactory));
		}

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
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BankDetail", _bankDetail);
			toReturn.Add("PayFunction", _payFunction);
			toReturn.Add("Company", _company);
			return toReturn;
		}
		
		#region Class Property Declarations
		/// <summary>Gets / sets the related entity of type 'BankDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual BankDetailEntity BankDetail
		{
			get
			{
				return _bankDetail;
			}
			set
			{
				// During deserialization the link is wired directly, without the navigator logic,
				// because the related entities are still being restored.
				if(IsDeserializing)
				{
					SetupSyncBankDetail(value);
				}
				else
				{
					// CompanyBanks is the collection name on the related side, which this entity
					// joins or leaves when the reference changes.
					SetSingleRelatedEntityNavigator(value, "CompanyBanks", "BankDetail", _bankDetail, true);
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'PayFunctionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PayFunctionEntity PayFunction
		{
			get
			{
				return _payFunction;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPayFunction(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CompanyBanks", "PayFunction", _payFunction, true);
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get
			{
				return _company;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CompanyBanks", "Company", _company, true);
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Returns true if this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Returns the EntityType value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyBankEntity; }
		}
		#endregion

		#region Custom Property Hashtable Setup
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Returns a new CompanyBankRelations object to create relations with.</summary>
		public static CompanyBankRelations Relations
		{
			// A new relations object is returned on each access, so callers may change it without
			// affecting others.
			get { return new CompanyBankRelations(); }
		}

		/// <summary>All names of the Properties of this type which have custom properties</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>All names of fields mapped onto a Property of this type which have custom properties</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Creates a new PrefetchPathElement2 object to fetch the related entity of type 'BankDetail' </summary>
		public static IPrefetchPathElement2 PrefetchPathBankDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BankDetailEntityFactory))), GetRelationsForField("BankDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyBankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, 0, null, null, null, null, "BankDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object to fetch the related entity of type 'PayFunction' </summary>
		public static IPrefetchPathElement2 PrefetchPathPayFunction
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PayFunctionEntityFactory))), GetRelationsForField("PayFunction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyBankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayFunctionEntity, 0, null, null, null, null, "PayFunction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object to fetch the related entity of type 'Company' </summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyBankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CompanyBankEntity.CustomProperties;}  }

		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CompanyBankEntity.FieldsCustomProperties;}  }
		#endregion

		/// <summary>A string value represetation of the BadId field.<br/><br/></summary>
		public virtual System.String BadId
		{
			get { return (System.String)GetValue((int)CompanyBankFieldIndex.BadId, true); }
			set	{ SetValue((int)CompanyBankFieldIndex.BadId, value); }
		}

		/// <summary>A string value represetation of the CmbChildBankCmbId field.<br/><br/></summary>
		public virtual System.String CmbChildBankCmbId
		{
			get { return (System.String)GetValue((int)CompanyBankFieldIndex.CmbChildBankCmbId, true); }
			set	{ SetValue((int)CompanyBankFieldIndex.CmbChildBankCmbId, value); }
		}

		/// <summary>A string value represetation of the CmbCompType field.<br/><br/></summary>
		public virtual System.String CmbCompType
		{
			get { return (System.String)GetValue((int)CompanyBankFieldIndex.CmbCompType, true); }
			set	{ SetValue((int)CompanyBankFieldIndex.CmbCompType, value); }
		}

		/// <summary>A byte value represetation of the CmbDefaultBank field.<br/><br/></summary>
		public virtual System.Byte CmbDefaultBank
		{
			// This getter casts the stored value straight to byte, so a null stored value would
			// not convert. The nullable fields below read with false instead.
			get { return (System.Byte)GetValue((int)CompanyBankFieldIndex.CmbDefaultBank, true); }
			set	{ SetValue((int)CompanyBankFieldIndex.CmbDefaultBank, value); }
		}

		/// <summary>A boolean value represetation of the CmbDeleted field.<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CmbDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CompanyBankFieldIndex.CmbDeleted, false); }
			set	{ SetValue((int)CompanyBankFieldIndex.CmbDeleted, value); }
		}

		/// <summary>A string value represetation of the CmbId field.<br/><br/></summary>
		public virtual System.String CmbId
		{
			get { return (System.String)GetValue((int)CompanyBankFieldIndex.CmbId, true); }
			set	{ SetValue((int)CompanyBankFieldIndex.CmbId, value); }
		}

		/// <summary>A string value represetation of the CmbUpdatedBy field.<br/><br/></summary>
		public virtual System.String CmbUpdatedBy
		{
			get { return (System.String)GetValue((int)CompanyBankFieldIndex.CmbUpdatedBy, true); }
			set	{ SetValue((int)CompanyBankFieldIndex.CmbUpdatedBy, value); }
		}

		/// <summary>A DateTime value represetation of the CmbUpdatedOn field.<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CmbUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CompanyBankFieldIndex.CmbUpdatedOn, false); }
			set	{ SetValue((int)CompanyBankFieldIndex.CmbUpdatedOn, value); }
		}

		/// <summary>A short value represetation of the CmbValidateStatus field.<br/><br/></summary>
		public virtual System.Nullable<System.Int16> CmbValidateStatus
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)CompanyBankFieldIndex.CmbValidateStatus, false); }
			set	{ SetValue((int)CompanyBankFieldIndex.CmbValidateStatus, value); }
		}

		/// <summary>A string value represetation of the CmpId field.<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CompanyBankFieldIndex.CmpId, true); }
			set	{ SetValue((int)CompanyBankFieldIndex.CmpId, value); }
		}

		/// <summary>A string value represetation of the CmpLocCode field.<br/><br/></summary>
		public virtual System.String CmpLocCode
		{
			get { return (System.String)GetValue((int)CompanyBankFieldIndex.CmpLocCode, true); }
			set	{ SetValue((int)CompanyBankFieldIndex.CmpLocCode, value); }
		}

		/// <summary>A Guid value represetation of the Rowguid field.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompanyBankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CompanyBankFieldIndex.Rowguid, value); }
		}

		/// <summary> 
		/// Gets or sets a value indicating whether the entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get	{ return _isValid; }
			set
			{
				// The event fires only on an actual change of state. Setting the same value twice
				// raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> 
		/// Occurs when the validation state changes.
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary> 
		/// Validates the entity.
		/// </summary>
		/// <returns> true if success; otherwise false.</returns>
		public bool ValidateThis()
		{
			// Every registered rule runs, even after one fails, so all field errors are collected
			// in one pass. A rule returning null or empty means that rule passed.
			foreach (var validationRule in _validationRules)
			{
				// Rules are plain delegates keyed by field name. The key is used both as the field
				// that receives the error and as the property name announced.
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity depends on the whole error dictionary, not only on the rules run here.
			// Errors set earlier through SetRelatedEntityFieldError or the framework also make the
			// entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Checks and Sets the Audit fields if concordant
		/// </summary>
		private void SetAuditFields()
		{
			// Fields are matched by name suffix, not by index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. On this entity that means
			// CmbUpdatedBy and CmbUpdatedOn.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new, so an update never
				// overwrites who or when the row was created.
				if (this.IsNew && fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("CreatedOn") && this.IsNew)
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// When the current user has no id, UpdatedBy keeps its previous value instead
					// of being cleared, while UpdatedOn is still refreshed below.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// Timestamps use local server time from DateTime.Now, not UTC. Readers
					// comparing these values across machines must allow for time zones.
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}
				
		/// <summary> 
		/// Gets or sets a value indicating whether to by pass the AutoAuditing.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> 
		/// Called before entity save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
						
			// Audit fields are stamped before validation runs. Rules that inspect the UpdatedBy or
			// UpdatedOn values therefore see the values about to be written, not the loaded ones.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation aborts the save by throwing, so nothing after this point runs
			// and no key is generated for an invalid new entity.
			if (!this.ValidateThis())
			{
				var sbErrorSB = new System.Text.StringBuilder();
				// The error dictionary may be null even when validation failed, so it is checked
				// before being enumerated.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorField in this.DataErrorInfoErrorsPerField)
					{
						sbErrorSB.Append(System.Environment.NewLine);
						sbErrorSB.Append(errorField.Value);
					}
				}
				// The message lists one line per field error, each preceded by a newline. The
				// entity itself is passed along so callers can read its per-field errors.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sbErrorSB, this);
			}
			// Key generation runs only for new entities and only after auditing and validation
			// have passed, so a record that fails validation never consumes a generated
			// identifier.
			if (this.IsNew)
			{
				// Generate the custom primary key first irrespective of the number of primary key fields
				GenerateCustomPrimaryKey();

				// With a single string primary key field that is still empty, let the generator supply its value.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// The generator is consulted only when the single string key is still
						// null. A key the caller already assigned, including an empty string, is
						// left as it is.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether its standard identifier
							// applies. When it returns false, the key keeps whatever value it
							// already has.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								//Generate the primary key and set it.
								string generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Generates the custom primary key for all the primary key fields of the entity
		/// </summary>
		private void GenerateCustomPrimaryKey()
		{
			// The generator is resolved from the service locator on every call, so a registration
			// for IPrimaryKeyGenerator must exist before any new CompanyBank entity is saved, or
			// resolution fails at save time.
			var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
			//now set the CmbId
			this.CmbId = primaryKeyGenerator.GeneratePrimaryKey(this);	
		}

		/// <summary>
		/// Sets the error on a field of this entity
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The property-change notification lets bound views pick up the new error immediately.
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
		#region Custom Entity Methods
		/// <summary>
		/// Stores the Memberobject names as constants
		/// </summary>
		public static class MemberNames
        {
			public static readonly System.String BankDetail = "BankDetail";
			public static readonly System.String PayFunction = "PayFunction";
			public static readonly System.String Company = "Company";
		}
		#endregion

		/// <summary>
		/// Called on the initialization end
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> 
		/// Performs the dependency injection
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> 
		/// Removes the sync logic for member _bankDetail
		/// </summary>
		private void DesetupSyncBankDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _bankDetail, new PropertyChangedEventHandler( OnBankDetailPropertyChanged ), "BankDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyBankRelations.BankDetailEntityUsingBadIdStatic, true, signalRelatedEntity, "CompanyBanks", resetFKFields, new int[] { (int)CompanyBankFieldIndex.BadId } );
			_bankDetail = null;
		}
		
		/// <summary> 
		/// Performs the resync logic, triggered by eventhandler logic
		/// </summary>
		private void SetupSyncBankDetail(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old link is fully torn down,
			// with the related side signalled and the FK reset, before the new entity is attached,
			// so it never stays subscribed to two entities.
			if(_bankDetail!=relatedEntity)
			{		
				DesetupSyncBankDetail(true, true);
				_bankDetail = (BankDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _bankDetail, new PropertyChangedEventHandler( OnBankDetailPropertyChanged ), "BankDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyBankRelations.BankDetailEntityUsingBadIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> 
		/// Handles property changed events on the member's side.
		/// </summary>
		/// <param name="sender">The sending entity.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBankDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> 
		/// Removes the sync logic for member _payFunction
		/// </summary>
		private void DesetupSyncPayFunction(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _payFunction, new PropertyChangedEventHandler( OnPayFunctionPropertyChanged ), "PayFunction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyBankRelations.PayFunctionEntityUsingCmbCompTypeStatic, true, signalRelatedEntity, "CompanyBanks", resetFKFields, new int[] { (int)CompanyBankFieldIndex.CmbCompType } );
			_payFunction = null;
		}
		
		/// <summary> 
		/// Performs the resync logic, triggered by eventhandler logic
		/// </summary>
		private void SetupSyncPayFunction(IEntityCore relatedEntity)
		{
			if(_payFunction!=relatedEntity)
			{		
				DesetupSyncPayFunction(true, true);
				_payFunction = (PayFunctionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _payFunction, new PropertyChangedEventHandler( OnPayFunctionPropertyChanged ), "PayFunction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyBankRelations.PayFunctionEntityUsingCmbCompTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> 
		/// Handles property changed events on the member's side.
		/// </summary>
		/// <param name="sender">The sending entity.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPayFunctionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> 
		/// Removes the sync logic for member _company
		/// </summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyBankRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CompanyBanks", resetFKFields, new int[] { (int)CompanyBankFieldIndex.CmpId } );
			_company = null;
		}
		
		/// <summary> 
		/// Performs the resync logic, triggered by eventhandler logic
		/// </summary>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyBankRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> 
		/// Handles property changed events on the member's side.
		/// </summary>
		/// <param name="sender">The sending entity.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompanyBankEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Initialization order is fixed: fields, then validator, then injection, then the
			// completed hook, so injected members see populated fields.
			OnInitializing();
			// Supplied fields are used as given. New fields are created only when none are
			// supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
	}
}
