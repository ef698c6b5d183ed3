using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetSfMappingCompany'.<br/><br/></summary>
	[Serializable]
	public class BudgetSfMappingCompanyEntity : CommonEntityBase
	{
		private BudgetSfCompanyEntity _budgetSfCompany;
		private CompanyEntity _company;
		private bool _isValid;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BudgetSfMappingCompanyEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public BudgetSfMappingCompanyEntity() : base("BudgetSfMappingCompanyEntity")
		{
			InitClassEmpty(null, null); 
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfMappingCompanyEntity(IEntityFields2 fields) : base("BudgetSfMappingCompanyEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSfMappingCompanyEntity</param>
		public BudgetSfMappingCompanyEntity(IValidator validator) : base("BudgetSfMappingCompanyEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mcpId">PK value for BudgetSfMappingCompany which data should be fetched into this BudgetSfMappingCompany object</param>
		public BudgetSfMappingCompanyEntity(System.String mcpId) : base("BudgetSfMappingCompanyEntity")
		{
			InitClassEmpty(null, null);
			McpId = mcpId;
		}

		/// <summary> CTor</summary>
		/// <param name="mcpId">PK value for BudgetSfMappingCompany which data should be fetched into this BudgetSfMappingCompany object</param>
		/// <param name="validator">The custom validator object for this BudgetSfMappingCompanyEntity</param>
		public BudgetSfMappingCompanyEntity(System.String mcpId, IValidator validator) : base("BudgetSfMappingCompanyEntity")
		{
			InitClassEmpty(validator, null);
			McpId = mcpId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfMappingCompanyEntity(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
			// Field initialisers do not run when the deserialization constructor is used, so the
			// rule table is created again here. Without it, ValidateThis would hit a null
			// reference.
			this._validationRules = new Dictionary<string, Func<string>>(); if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The related entities were written only when serialization was not set to Fast,
				// so they are read back only under the same setting. The fast format carries them
				// its own way through the base class.
				this._budgetSfCompany = (BudgetSfCompanyEntity)info.GetValue("_budgetSfCompany", typeof(BudgetSfCompanyEntity));
				if(this._budgetSfCompany!=null)
				{
					// Rewiring AfterSave lets this entity react when a deserialized related entity
					// is saved, the same as a related entity attached in memory.
					this._budgetSfCompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(this._company!=null)
				{
					this._company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}



				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been changed. This function will look at the current set related entities and will desync those relations which are using the field indicated. Typically this method is called by a property setter of a field which is a FK field.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field breaks the link to the in-memory related entity that
			// used it. The field value itself is kept, and the foreign key fields are not reset.
			switch((BudgetSfMappingCompanyFieldIndex)fieldIndex)
			{
				case BudgetSfMappingCompanyFieldIndex.BclId:
					DesetupSyncBudgetSfCompany(true, false);
					break;
				case BudgetSfMappingCompanyFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfCompany":
					this.BudgetSfCompany = ((BudgetSfCompanyEntity)entity);
					break;
				case "Company":
					this.Company = ((CompanyEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has with other elements given the type name specified. This function is used by the fetch logic.</summary>
		/// <param name="fieldName">Type of the related entity collection.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has with other elements given the type name specified. This function is used by the fetch logic.</summary>
		/// <param name="fieldName">Type of the related entity collection.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			// An unknown field name returns an empty collection rather than throwing.
			switch (fieldName)
			{
				case "BudgetSfCompany":
					relations.Add(BudgetSfMappingCompanyEntity.Relations.BudgetSfCompanyEntityUsingBclId);
					break;
				case "Company":
					relations.Add(BudgetSfMappingCompanyEntity.Relations.CompanyEntityUsingCmpId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary> Determines whether the relations of the entity should be checked for one-way relations. For example for entities in the same hierarchy are infected with one-way relations for the entity inheritance framework. In that case, relations should not be checked in this entity.</summary>
		/// <returns>true if the one-way relations of this entity should be checked, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch (propertyName)
			{
				default: return(base.CheckOneWayRelations(propertyName));
			}
		}
		
		/// <summary>Sets the passed in IEntity2 instance as the value to the fieldName specified, which should represent a relation between this entity and the related instance.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity for fieldName</param>
		/// <param name="fieldName">Name of the property to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfCompany":
					SetupSyncBudgetSfCompany(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				default:
					break;
			}			
		}

		/// <summary>Unsets the related entity pointer, with the name fieldName.</summary>
		/// <remarks>used for deserializing</remarks>
		/// <param name="relatedEntity">Entity to use as the related entity</param>
		/// <param name="fieldName">Fieldname to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it forces the related Entity, if available, to unset this entity as well as it's related entity. If false, the back reference of the related entity is set to null, otherwise it's left untouched.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfCompany":
					DesetupSyncBudgetSfCompany(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a collection of IEntity2 objects which hold the entities related to this entity.</summary>
		/// <returns>Collection of IEntity2 objects to traverse</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so there is nothing to save after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of IEntity2 objects which hold the entities which this entity depends on.</summary>
		/// <returns>Collection of IEntity2 objects to traverse</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// This entity depends on both related entities, so they are returned for saving first.
			// That way their keys exist before this row's foreign keys are written. Null
			// references are skipped.
			if(this._budgetSfCompany!=null)
			{
				toReturn.Add(this._budgetSfCompany);
			}
			if(this._company!=null)
			{
				toReturn.Add(this._company);
			}
			return toReturn;
		}
		
		/// <summary>Gets a collection of IEntity2 objects which hold the m:n related entities of this entity</summary>
		/// <returns>Collection of IEntity2 objects to traverse</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so the
				// deleted graph does not carry them along.
				info.AddValue("_budgetSfCompany", (!this.MarkedForDeletion?_budgetSfCompany:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));

			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entitytype.</summary>
		/// <returns>A list with all relations, or an empty list if this entity has no relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfMappingCompanyRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter selects the BudgetSfCompany row whose BclId equals this entity's BclId.
			// A null BclId gives a filter that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfCompanyFields.BclId, null, ComparisonOperator.Equal, this.BclId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter selects the Company row whose CmpId equals this entity's CmpId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingCompanyEntityFactory));
		}


		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{ base.AddToMemberEntityCollectionsQueue(collectionsQueue); }

		/// <summary>Gets from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{ base.GetFromMemberEntityCollectionsQueue(collectionsQueue); }

		/// <summary>Determines whether there are populated member collections </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue to determine which queue is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{ base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue); }

		/// <summary>Retrieves the related entities which are mapped onto a field in this entity, which represent foreign keys in the database. </summary>
		protected override Dictionary<string,object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present. The value is null when no related entity is attached.
			toReturn.Add("BudgetSfCompany", this._budgetSfCompany);
			toReturn.Add("Company", this._company);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for the types </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets an empty table so that FieldsCustomProperties has a key for
			// every field. The key names must match the property names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _budgetSfCompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Determines to reset the fk fields that are mapped to the referenced entity. When the entity is being deleted this can be omitted</param>
		private void DesetupSyncBudgetSfCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// This detaches the property-changed handler and the back reference named
			// BudgetSfMappingCompanies. It resets BclId only when resetFKFields is true. The field
			// is cleared afterwards whether or not anything was attached.
			base.PerformDesetupSyncRelatedEntity(_budgetSfCompany, new PropertyChangedEventHandler(OnBudgetSfCompanyPropertyChanged), "BudgetSfCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingCompanyRelations.BudgetSfCompanyEntityUsingBclIdStatic, true, signalRelatedEntity, "BudgetSfMappingCompanies", resetFKFields, new int[] { (int)BudgetSfMappingCompanyFieldIndex.BclId } );		
			_budgetSfCompany = null;
		}
		
		/// <summary>setups the sync logic for member _budgetSfCompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetSfCompany(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already attached does nothing, so handlers are not
			// detached and attached again.
			if(_budgetSfCompany!=relatedEntity)
			{
				// The old related entity is unlinked and BclId is reset before the new entity is
				// linked. PerformSetupSyncRelatedEntity then syncs BclId from the new entity.
				DesetupSyncBudgetSfCompany(true, true);
				_budgetSfCompany = (BudgetSfCompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_budgetSfCompany, new PropertyChangedEventHandler(OnBudgetSfCompanyPropertyChanged), "BudgetSfCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingCompanyRelations.BudgetSfCompanyEntityUsingBclIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity associated to field BudgetSfCompany. </summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed args, holding property name and new value</param>
		private void OnBudgetSfCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Determines to reset the fk fields that are mapped to the referenced entity. When the entity is being deleted this can be omitted</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as for BudgetSfCompany, but for CmpId and the Company relation.
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingCompanyRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "BudgetSfMappingCompanies", resetFKFields, new int[] { (int)BudgetSfMappingCompanyFieldIndex.CmpId } );		
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the Company that is already attached does nothing. Otherwise the old one
			// is unlinked, with CmpId reset, before the new one is linked.
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingCompanyRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity associated to field Company. </summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed args, holding property name and new value</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}
		


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfMappingCompanyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A passed-in fields object is used as given. Only a null one makes a fresh set of
			// empty fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations object containing all meta-data with regards to all relations available in the entity model. This implementation  is static and accessible without any instantiation.</summary>
		public static BudgetSfMappingCompanyRelations Relations { get { return new BudgetSfMappingCompanyRelations(); } }

		/// <summary>custom property Hashtable getter: returns the hashtable with all custom properties for this object</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetSfCompany' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfCompany
		{
			get
			{
				// Index 0 is safe here because GetRelationsForField always adds exactly one
				// relation for "BudgetSfCompany".
				return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfCompanyEntityFactory)))),
					(IEntityRelation)GetRelationsForField("BudgetSfCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfCompanyEntity, 0, null, null, null, null, "BudgetSfCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for "Company".
				return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory)))),
					(IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>custom property Hashtable getter per field: returns the hashtable with custom properties for the field requested or null if non present.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		public virtual string BclId
		{
			get { return (string)GetValue((int)BudgetSfMappingCompanyFieldIndex.BclId, true); }
			set	{ SetValue((int)BudgetSfMappingCompanyFieldIndex.BclId, value); }
		}

		public virtual string CmpId
		{
			get { return (string)GetValue((int)BudgetSfMappingCompanyFieldIndex.CmpId, true); }
			set	{ SetValue((int)BudgetSfMappingCompanyFieldIndex.CmpId, value); }
		}

		public virtual string McpCreatedBy
		{
			get { return (string)GetValue((int)BudgetSfMappingCompanyFieldIndex.McpCreatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingCompanyFieldIndex.McpCreatedBy, value); }
		}

		public virtual Nullable<System.DateTime> McpCreatedOn
		{
			// The date fields are read with false for the second argument, while the string and
			// Guid fields pass true.
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSfMappingCompanyFieldIndex.McpCreatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingCompanyFieldIndex.McpCreatedOn, value); }
		}

		public virtual string McpId
		{
			get { return (string)GetValue((int)BudgetSfMappingCompanyFieldIndex.McpId, true); }
			set	{ SetValue((int)BudgetSfMappingCompanyFieldIndex.McpId, value); }
		}

		public virtual string McpUpdatedBy
		{
			get { return (string)GetValue((int)BudgetSfMappingCompanyFieldIndex.McpUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingCompanyFieldIndex.McpUpdatedBy, value); }
		}

		public virtual Nullable<System.DateTime> McpUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSfMappingCompanyFieldIndex.McpUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingCompanyFieldIndex.McpUpdatedOn, value); }
		}

		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfMappingCompanyFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfMappingCompanyFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetSfCompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetSfCompanyEntity BudgetSfCompany
		{
			get
			{
				return _budgetSfCompany; 
			}
			set
			{
				// During deserialization the relation is wired straight to the field, so the
				// collection on the other side is not updated again while the graph is still being
				// rebuilt.
				if(this.IsDeserializing)
				{
					this.SetupSyncBudgetSfCompany(value);
				}
				else
				{
					// Outside deserialization, the base class also updates the
					// BudgetSfMappingCompanies collection on the related entity. It then calls
					// SetRelatedEntity or UnsetRelatedEntity.
					SetSingleRelatedEntityNavigator(value, "BudgetSfMappingCompanies", "BudgetSfCompany", _budgetSfCompany, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get
			{
				return _company;
			}
			set
			{
				// The same deserialization shortcut as for BudgetSfCompany.
				if(this.IsDeserializing)
				{
					this.SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetSfMappingCompanies", "Company", _company, true); 
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityType field for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingCompanyEntity;}
		}

		/// <summary>Will be called when the Entity has finished initialization. Can be used to further initialize an entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Occurs when the validity of the entity changes.</summary>
		public event System.EventHandler ValidationChanged;
		
		/// <summary>
		///				 Gets or sets whether this entity object is a valid entity and can be saved.
		///				 By default, all entities are valid. As soon as the context checks the entity
		///				 for validity, the value of this property might change. 
		/// </summary>
		/// <remarks>This property will be set by the context during a Save action.</remarks>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, so setting the
				// same value twice does not fire it again.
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
		/// Validates this entity.
		/// </summary>
		/// <returns>true if successful, false otherwise</returns>
		public bool ValidateThis()
		{
			// checks rules and set errors, if any.			
			foreach (var rule in _validationRules)
			{
				// A rule that returns null or an empty string counts as passed. Any other text is
				// recorded as the error for the field named by the rule's key.
				string result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the field makes bound views read the new error
					// from the data-error info.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged by all recorded field errors, not just the ones from this run. An
			// error set earlier, for example through SetRelatedEntityFieldError, keeps the entity
			// invalid even if every rule passes. A null error table counts as no errors.
			this.IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		/// <summary>
		/// This stamps audit values by matching field names against suffixes, not by fixed field
		/// indexes. On this entity that touches McpCreatedBy, McpCreatedOn, McpUpdatedBy and
		/// McpUpdatedOn. Any field added later whose name ends the same way would be stamped too.
		/// </summary>
		private void SetAuditFields()
		{
			var cu = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// The created fields are set only while the entity is new. An update keeps its
				// original creator and creation time but always refreshes the updated fields.
				if (this.IsNew)
				{					
					// If the current user has a null UserId, the by-field is left as it was, while
					// the on-field is still stamped. The user is fetched again for each check, so
					// the service is asked up to four times on each save.
					if (fieldName.EndsWith("CreatedBy") && cu.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = cu.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Each field gets its own
						// call, so created and updated times on an insert can differ by a few
						// ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy") && cu.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = cu.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// When this is true, SetAuditFields is skipped and any audit values the caller set by hand
		/// are saved unchanged. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing) SetAuditFields();
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var field in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(field.Value);
					}
				}
				// Every field error is put on its own line after the fixed message. The entity
				// goes with the exception so the caller can read DataErrorInfoErrorsPerField and
				// show the errors next to their fields.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}
			if(IsNew)
			{
				// A key is generated only for a new entity with one string primary key field whose
				// value is still null. An empty string does not count as missing and is kept as it
				// is. Composite keys and non-string keys are never filled in here.
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity type uses the standard
							// identifier. If it says no, the key stays null and the save goes on
							// without one.
							if (pkgen.IsEvraToStandardIdentifier(this))
							{
								var entityChars = pkgen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = entityChars;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This records an error on a field from outside the rule table, so ValidateThis will
		/// report the entity as invalid. Raising PropertyChanged lets bound views show the error
		/// right away.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Class for static Member Names
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetSfCompany</summary>
			public static readonly string BudgetSfCompany = "BudgetSfCompany";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
		}
	}
}
