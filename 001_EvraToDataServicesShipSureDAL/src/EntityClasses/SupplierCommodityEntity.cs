using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Schema;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.Collections;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Linq;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SupplierCommodity'.<br/><br/></summary>
	[Serializable]
	public class SupplierCommodityEntity : CommonEntityBase
	{
		private SupplierCommodityTypeEntity _supplierCommodityType;
		private CompanyEntity _company;


		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

				private bool _isValid;
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is active.</summary>
		static SupplierCommodityEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SupplierCommodityEntity()
			: base("SupplierCommodityEntity")
		{
			InitClassEmpty(null, null);
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SupplierCommodityEntity(IEntityFields2 fields)
			: base("SupplierCommodityEntity")
		{
			InitClassEmpty(null, fields);
			// __LLBLGENPRO_USER_CODE_REGION_START FieldsCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SupplierCommodityEntity</param>
		public SupplierCommodityEntity(IValidator validator)
			: base("SupplierCommodityEntity")
		{
			InitClassEmpty(validator, null);
			// __LLBLGENPRO_USER_CODE_REGION_START ValidatorCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="scId">PK value for SupplierCommodity which data should be fetched into this SupplierCommodity object</param>
		public SupplierCommodityEntity(System.String scId):base("SupplierCommodityEntity")
		{
			InitClassEmpty(null, null);
			this.ScId = scId;
			// __LLBLGENPRO_USER_CODE_REGION_START PKCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="scId">PK value for SupplierCommodity which data should be fetched into this SupplierCommodity object</param>
		/// <param name="validator">The custom validator object for this SupplierCommodityEntity</param>
		public SupplierCommodityEntity(System.String scId, IValidator validator):base("SupplierCommodityEntity")
		{
			InitClassEmpty(validator, null);
			this.ScId = scId;
			// __LLBLGENPRO_USER_CODE_REGION_START PKValidatorCtor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SupplierCommodityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
				{
					// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
					// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_supplierCommodityType = (SupplierCommodityTypeEntity)info.GetValue("_supplierCommodityType", typeof(SupplierCommodityTypeEntity));
				if(_supplierCommodityType!=null)
				{
					_supplierCommodityType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationOptimization
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorAdditionalStuff
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs a desync setup of all fields in the entity which are a foreign key field.  As such, relations (of which the fields are a part) as well as entity references, will be unset.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((SupplierCommodityFieldIndex)fieldIndex)
			{
				case SupplierCommodityFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case SupplierCommodityFieldIndex.SctId:
					DesetupSyncSupplierCommodityType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SupplierCommodityType":
					this.SupplierCommodityType = (SupplierCommodityTypeEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified. Used for fieldname-based prefetches.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection of relations for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. Used for fieldname-based prefetches.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection of relations for the field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SupplierCommodityType":
					toReturn.Add(Relations.SupplierCommodityTypeEntityUsingSctId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the relations required to determine referential integrity are present in this instance.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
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

		/// <summary> Sets the related entity property by the related entity to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SupplierCommodityType":
					SetupSyncSupplierCommodityType(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property by the related entity to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to unset the related entity for. </param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "SupplierCommodityType":
					DesetupSyncSupplierCommodityType(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities to check on dependent related entities during save, which are entities that have a relation where this entity is the pk side (so the entity referenced by the fk side is a dependent related entity of this entity)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities to check on dependent related entities during save, which are entities that have a relation where this entity is the fk side (so the entity referenced by the pk side is a dependent related entity of this entity)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_supplierCommodityType!=null)
			{
				toReturn.Add(_supplierCommodityType);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections to check on conflicting relations during save, which are entity collections which have TargetPerEntity set to true</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
	

		
		#region Serialization/Deserialization code
		#if !CF
		/// <summary>Gets the info for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>		
		[EditorBrowsable(EditorBrowsableState.Never)]		
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_supplierCommodityType", (!this.MarkedForDeletion?_supplierCommodityType:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
				base.GetObjectData(info, context);
		}
		#endif
		#endregion


		/// <summary>Creates a new IPredicateExpression which filters on the unique constraint on the field CmpId, using the current value of that field.</summary>
		/// <returns>ready to use predicateexpression</returns>
		public IPredicateExpression ConstructFilterForUCCmpId()
		{
			IPredicateExpression expression = new PredicateExpression();
			expression.Add(SupplierCommodityFields.CmpId == ((EntityCore<IEntityFields2>)this).Fields.GetCurrentValue((int)SupplierCommodityFieldIndex.CmpId));
			return expression;
		}

		/// <summary>Gets all relations of this entity, with the exception of relations to parent-subtypes and subtypes.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SupplierCommodityRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'SupplierCommodityType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierCommodityType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierCommodityTypeFields.SctId, null, ComparisonOperator.Equal, this.SctId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SupplierCommodityEntityFactory));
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
	
		/// <summary>Gets all related data objects, by their name. For example, if 'ScId' is mapped onto a Customer entity
		/// which was previously obtained from a data source, 'Customer' is returned in the collection. 
		/// The name should be the LLBLGen Pro fieldname, which can be found in the Property Window for
		/// the field in the entity designer, and is also used with QuerySpec, for example.</summary>
		/// <returns>Collection with name-object pairs.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("SupplierCommodityType", _supplierCommodityType);
			toReturn.Add("Company", _company);

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			PerformDependencyInjection();

			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScUpdatedby", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScUpdatedon", fieldHashtable);
		}

		/// <summary>Desets the sync setup of the related entity SupplierCommodityType, using the relation the related entity is related to this entity through</summary>
		private void DesetupSyncSupplierCommodityType(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_supplierCommodityType, new PropertyChangedEventHandler(OnSupplierCommodityTypePropertyChanged), "SupplierCommodityType", StaticSupplierCommodityRelations.SupplierCommodityTypeEntityUsingSctIdStatic, true, signalRelatedEntity, "SupplierCommodity", resetFKFields, new int[] { (int)SupplierCommodityFieldIndex.SctId } );		
			_supplierCommodityType = null;
		}

		/// <summary>setups the sync logic for member _supplierCommodityType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSupplierCommodityType(IEntityCore relatedEntity)
		{
			if(_supplierCommodityType==relatedEntity)
			{
				return;
			}
			DesetupSyncSupplierCommodityType(true, true);
			_supplierCommodityType = (SupplierCommodityTypeEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_supplierCommodityType, new PropertyChangedEventHandler(OnSupplierCommodityTypePropertyChanged), "SupplierCommodityType", StaticSupplierCommodityRelations.SupplierCommodityTypeEntityUsingSctIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity through the relation the related entity is related to this entity through</summary>
		/// <param name="sender">The object which sends the notification</param>
		/// <param name="e">The PropertyChangedEventArgs.</param>
		private void OnSupplierCommodityTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the sync setup of the related entity Company, using the relation the related entity is related to this entity through</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", StaticSupplierCommodityRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "SupplierCommodity", resetFKFields, new int[] { (int)SupplierCommodityFieldIndex.CmpId } );		
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company==relatedEntity)
			{
				return;
			}
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			PerformSetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", StaticSupplierCommodityRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity through the relation the related entity is related to this entity through</summary>
		/// <param name="sender">The object which sends the notification</param>
		/// <param name="e">The PropertyChangedEventArgs.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SupplierCommodityEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
				// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

				// __LLBLGENPRO_USER_CODE_REGION_END	

			OnInitialized();
		}



		/// <summary>Creates a new RelationCollection instance which represents the relations available for this entity type</summary>
		/// <returns>A new RelationCollection instance</returns>
		public static SupplierCommodityRelations Relations
		{
			get	{ return new SupplierCommodityRelations(); }
		}	

		/// <summary>Returns the custom properties defined for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the prefetch path to the entity referenced in the 1:1 relation which doesn't go via a intermediate relation defined on the entity with the fieldName 'SupplierCommodityType'. The prefetch path will default by default to 'LLBLGen Pro' requested eager-loading strategy.</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathSupplierCommodityType 
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SupplierCommodityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("SupplierCommodityType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierCommodityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierCommodityTypeEntity, 0, null, null, null, null, "SupplierCommodityType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		
		/// <summary>Gets the prefetch path to the entity referenced in the m:1 relation with the fieldName 'Company'. The prefetch path will default by default to 'LLBLGen Pro' requested eager-loading strategy.</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany 
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierCommodityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns the custom properties defined for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SupplierCommodityEntity.CustomProperties;}
		}

		/// <summary>Returns a hashtable with custom properties for the fields in this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a hashtable with custom properties for the fields in this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SupplierCommodityEntity.FieldsCustomProperties;}
		}
		
		/// <summary> Represents the field which maps onto the database field 'SUPPLIER_COMMODITY.CMP_ID'<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)SupplierCommodityFieldIndex.CmpId, true); }
			set	{ SetValue((int)SupplierCommodityFieldIndex.CmpId, value); }
		}

		/// <summary> Represents the field which maps onto the database field 'SUPPLIER_COMMODITY.ROWGUID'<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SupplierCommodityFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SupplierCommodityFieldIndex.Rowguid, value); }
		}

		/// <summary> Represents the field which maps onto the database field 'SUPPLIER_COMMODITY.SC_ID'<br/><br/></summary>
		public virtual System.String ScId
		{
			get { return (System.String)GetValue((int)SupplierCommodityFieldIndex.ScId, true); }
			set	{ SetValue((int)SupplierCommodityFieldIndex.ScId, value); }
		}

		/// <summary> Represents the field which maps onto the database field 'SUPPLIER_COMMODITY.SCT_ID'<br/><br/></summary>
		public virtual System.String SctId
		{
			get { return (System.String)GetValue((int)SupplierCommodityFieldIndex.SctId, true); }
			set	{ SetValue((int)SupplierCommodityFieldIndex.SctId, value); }
		}

		/// <summary> Represents the field which maps onto the database field 'SUPPLIER_COMMODITY.SC_UPDATEDBY'<br/><br/></summary>
		public virtual System.String ScUpdatedby
		{
			get { return (System.String)GetValue((int)SupplierCommodityFieldIndex.ScUpdatedby, true); }
			set	{ SetValue((int)SupplierCommodityFieldIndex.ScUpdatedby, value); }
		}

		/// <summary> Represents the field which maps onto the database field 'SUPPLIER_COMMODITY.SC_UPDATEDON'<br/><br/></summary>
		public virtual Nullable<System.DateTime> ScUpdatedon
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SupplierCommodityFieldIndex.ScUpdatedon, false); }
			set	{ SetValue((int)SupplierCommodityFieldIndex.ScUpdatedon, value); }
		}




			
		/// <summary> Retrieves the related entity of type 'SupplierCommodityTypeEntity', using a relation of type '1:1'</summary>
		/// <returns>A fetched entity of type 'SupplierCommodityTypeEntity' which is related to this entity.</returns>
		[Browsable(false)]
		public virtual SupplierCommodityTypeEntity SupplierCommodityType
		{
			get { return _supplierCommodityType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSupplierCommodityType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SupplierCommodity", "SupplierCommodityType", _supplierCommodityType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if (IsDeserializing)
				{
					SetupSyncCompany(value);
					CallSetRelatedEntityDuringDeserialization(value, "SupplierCommodity");
				}
				else
				{
					if (value==null)
					{
						bool alreadyHasValue = _company!=null;
						DesetupSyncCompany(true, true);
						if(alreadyHasValue)
						{
							OnPropertyChanged("Company");
						}
					}
					else
					{
						if(_company!=value)
						{
							value.SetRelatedEntity(this, "SupplierCommodity");
							SetupSyncCompany(value);
						}
					}
				}
			}
		}
					
						/// <summary>Gets the inheritance hierarchy type of this EntityBase.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this object is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary>Returns the EntityType this entity represents.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierCommodityEntity; }
		}

		/// <summary>Method which is called when the entity is initialized. Is called from all constructors and all static factory methods.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();


			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid == value)
				{
					return;
				}

				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}

			}
		}

		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					this.OnPropertyChanged(kvp.Key);
				}
			}

			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var ctxSrv  = ServiceLocator.Current.GetInstance<IContextUserService>();
			// set created and updated by where applicable. 
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (ctxSrv.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = ctxSrv.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{

						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy", StringComparison.OrdinalIgnoreCase))
				{
					if (ctxSrv.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = ctxSrv.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn", StringComparison.OrdinalIgnoreCase))
				{

					this.Fields[fieldName].CurrentValue = DateTime.Now;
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
				var fullErrorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						fullErrorMessage.Append(Environment.NewLine);
						fullErrorMessage.Append(err.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + fullErrorMessage, this);
			}

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// now..check is a key has been assigned to this object
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyservice = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (keyservice.IsEvraToStandardIdentifier(this))
							{
								// generate the key and post it
								var insertval = keyservice.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = insertval;
							}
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
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Included code

		#endregion
		public static class MemberNames
		{
			public static readonly string SupplierCommodityType = "SupplierCommodityType";
			public static readonly string Company = "Company";
		}
	}
}
