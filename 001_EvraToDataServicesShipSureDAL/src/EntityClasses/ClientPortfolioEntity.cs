using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ClientPortfolio'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ClientPortfolioEntity : CommonEntityBase
	{
		private CompanyEntity _company;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		
#region Statics

		#region Class Constructor

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static ClientPortfolioEntity()
		{
			// Both dictionaries are static and shared by every instance, so changes made through
			// CustomProperties or FieldsCustomProperties affect all entities of this type.
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Custom Property Hashtable Setup

		/// <summary> Fills the custom properties hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an entry, even an empty one, so a lookup by field name never
			// misses.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpfAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpfCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpfCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpfUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpfUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

#endregion

	
#region Class Member Declarations

#region Validation infrastructure

	/// <summary>
	/// Rules are keyed by field name; the key is both the field the error is attached to and the
	/// property name raised in the change notification.
	/// </summary>
	private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

#endregion
		/// <summary> All names of navigators as defined in the matching entity class IEntityRelation implementation. Use mainly in Framework internals.</summary>
		public static class MemberNames
		{
			public static readonly string Company = "Company";
		}

		#endregion

		/// <summary> CTor</summary>
		public ClientPortfolioEntity() : base("ClientPortfolioEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ClientPortfolioEntity(IEntityFields2 fields) : base("ClientPortfolioEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ClientPortfolioEntity</param>
		public ClientPortfolioEntity(IValidator validator) : base("ClientPortfolioEntity")
		{
			InitClassEmpty(validator, null);
		}
						
		/// <summary> CTor</summary>
		/// <param name="cpfId">PK value for ClientPortfolio which data should be fetched into this ClientPortfolio object</param>
public ClientPortfolioEntity(System.String cpfId) : base("ClientPortfolioEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; the entity stays new and nothing is fetched, so a save without
			// a fetch is treated as an insert.
			CpfId = cpfId;
		}

		/// <summary> CTor</summary>
		/// <param name="cpfId">PK value for ClientPortfolio which data should be fetched into this ClientPortfolio object</param>
		/// <param name="validator">The custom validator object for this ClientPortfolioEntity</param>
public ClientPortfolioEntity(System.String cpfId, IValidator validator) : base("ClientPortfolioEntity")
		{
			InitClassEmpty(validator, null);
			CpfId = cpfId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ClientPortfolioEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers, so the rules dictionary has to be
			// recreated here or ValidateThis would enumerate null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the company reference is neither written nor read here, so
			// these branches must stay symmetric with GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// The after-save handler is re-attached by hand because event subscriptions do
					// not survive serialization.
					_company.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The index of the FK field which value has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing CmpId directly breaks the link to the loaded Company object without
			// resetting the FK that was just assigned.
			switch((ClientPortfolioFieldIndex)fieldIndex)
			{
				case ClientPortfolioFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets a related entity property in the internal members, if available. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "Company": Company = (CompanyEntity)entity; break;
				default:
				this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
			}
		}

		/// <summary>Gets the relations for a field of type entity</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>the RelationCollection with the relations specified for each entity type</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ClientPortfolioEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a field, if it's a field of type entity.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>the RelationCollection with the relations specified for each entity type</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "Company": toReturn.Add(Relations.CompanyEntityUsingCmpId); break;
				default: break; // No relations
			}
			return toReturn;
		}
		
		/// <summary>Checks to see if all one way relations, the ones defined in the inheritance tree and the ones specified by the user, for this entity are specified</summary>
		/// <param name="propertyName">Name of the property for which the check has to occur, use null to omit this check</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(propertyName)
			{
				// With no property name, the result is true when this class counts any one-way
				// relation or the base class reports one.
				case null: return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default: return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field, or property, pointing to the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company": SetupSyncCompany(relatedEntity); break;
				default: break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field, or property, pointing to the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">when true, unset calls are made to the other end as well, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company": DesetupSyncCompany(false, true); break;
				default: break;
			}
		}

		/// <summary>Gets a collection of EntityRelation objects which represent all relations this entity has, including re-used ones from base or subtypes.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ClientPortfolioRelations().GetAllRelations();
		}

		/// <summary> Gets all related data objects, by reference, relative to this entity (LLBLGENPRO_QUERY). </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedDataHookup
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

#region Related Entity Helpers

		/// <summary>Gets all the objects this entity is directly/indirectly depending on. The entity will read the
		/// values in the dependent objects returned to construct values for the FK fields. </summary>
		/// <returns>A list of dependent entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities() 
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets all the objects depending on this object, directly/indirectly. These object will read their
		/// FK field values from this entity.</summary>
		/// <returns>A list of entities which are depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities() 
		{
			// The company is returned as dependent, so when it is saved in the same graph it is
			// processed relative to this entity.
			var toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		/// <summary>Gets the member entity collections.</summary>
		/// <returns>A list with member entity collections this entity has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			var toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		#endregion
	
#region Custom Serialization logic

		/// <summary>Provides data for the GetObjectData method to serialize all member data and other required objects into the <see cref="SerializationInfo" /> </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A company is not serialized for an entity marked for deletion; null is written
				// in its place so the key still exists for the deserializing constructor.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
			}
			base.GetObjectData(info, context);

			// __LLBLGENPRO_USER_CODE_REGION_START SerializeAdditionalInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion
		#region Custom Private Methods

		/// <summary> 
		/// Creates the relation predicate bucket required to fetch a single relation. Fetch logic using a
		/// single relation is used by two Fetch overloads.
		/// (1) Gets related entity using a relation between two entities, specified by their file name and the field to fetch.
		/// (2) Gets related entity using a relation between two entities, specified by the passed relation object.
		/// </summary>
		/// <returns>Predicate Bucket containing all predicates needed for the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			var bucket = new RelationPredicateBucket();
			// With a null CmpId this filters on CmpId = null, which is expected to match no
			// company.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCompany
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates a new entity factory instance of the type for the current Entity</summary>
		/// <returns>An entity factory which is fit for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ClientPortfolioEntityFactory));
		}
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has members with populated collections, which require save action</summary>
		/// <returns>true if this entity has members with populated collections, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue for saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Desets the sync logic for member _company and clears all fields owned by it</summary>
		/// <param name="signalRelatedEntity">if set to true it will call unset on the opposite site of the relation</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The final array lists the FK fields owned by this relation; CmpId is reset when
			// resetFKFields is true.
			PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticClientPortfolioRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "ClientPortfolios", resetFKFields, new int[] { (int)ClientPortfolioFieldIndex.CmpId } );
			// The reference is cleared only after the desetup call, since that call still needs
			// the old instance to unsubscribe from it.
			_company = null;
		}
		
		/// <summary>Setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Re-assigning the same company is a no-op. Otherwise the old link is detached first,
			// with the FK reset and the other side signalled, before the new one is attached.
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticClientPortfolioRelations.CompanyEntityUsingCmpIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by the related entity instances (if the instance fires them). </summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event arguments.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as-is; only when none are given is a fresh field set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		/// <summary>Returns an instance of the ClientPortfolioRelations relations factory class.</summary>
		public static ClientPortfolioRelations Relations => new ClientPortfolioRelations();


		/// <summary> Retrieves the custom properties for an Entity</summary>
		public static Dictionary<string, string> CustomProperties => _customProperties;


		/// <summary> Collection containing the prefetch path Element objects, which cover the relation paths that form this path through the hierarchy.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))) ,(IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientPortfolioEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);


		/// <summary> Retrieves the custom properties for a type hierarchy down (so if this entity object is a subtype, it will return the properties of that level) </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;


		/// <summary> Retrieves the Field custom properties for the type hierarchy down (so if this entity object is a subtype, it will return the properties of that level) </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties => _fieldsCustomProperties;


		/// <summary> Retrieves the Field custom properties of the type of this entity instance (so if part of a type hierarchy, it will return the properties of the actually instantiated sub-type). </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;


		/// <summary> The CmpId property of the Entity ClientPortfolio<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientPortfolio"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)ClientPortfolioFieldIndex.CmpId, true); }			set	{ SetValue((int)ClientPortfolioFieldIndex.CmpId, value); }		}

		/// <summary> The CpfAttribute property of the Entity ClientPortfolio<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientPortfolio"."CpfAttribute".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CpfAttribute
		{
			get { return (System.String)GetValue((int)ClientPortfolioFieldIndex.CpfAttribute, true); }			set	{ SetValue((int)ClientPortfolioFieldIndex.CpfAttribute, value); }		}

		/// <summary> The CpfCreatedBy property of the Entity ClientPortfolio<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientPortfolio"."CpfCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CpfCreatedBy
		{
			get { return (System.String)GetValue((int)ClientPortfolioFieldIndex.CpfCreatedBy, true); }			set	{ SetValue((int)ClientPortfolioFieldIndex.CpfCreatedBy, value); }		}

		/// <summary> The CpfCreatedOn property of the Entity ClientPortfolio<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientPortfolio"."CpfCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CpfCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ClientPortfolioFieldIndex.CpfCreatedOn, true); }			set	{ SetValue((int)ClientPortfolioFieldIndex.CpfCreatedOn, value); }		}

		/// <summary> The CpfId property of the Entity ClientPortfolio<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientPortfolio"."CpfId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CpfId
		{
			get { return (System.String)GetValue((int)ClientPortfolioFieldIndex.CpfId, true); }			set	{ SetValue((int)ClientPortfolioFieldIndex.CpfId, value); }		}

		/// <summary> The CpfUpdatedBy property of the Entity ClientPortfolio<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientPortfolio"."CpfUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CpfUpdatedBy
		{
			get { return (System.String)GetValue((int)ClientPortfolioFieldIndex.CpfUpdatedBy, true); }			set	{ SetValue((int)ClientPortfolioFieldIndex.CpfUpdatedBy, value); }		}

		/// <summary> The CpfUpdatedOn property of the Entity ClientPortfolio<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientPortfolio"."CpfUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CpfUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ClientPortfolioFieldIndex.CpfUpdatedOn, true); }			set	{ SetValue((int)ClientPortfolioFieldIndex.CpfUpdatedOn, value); }		}

		/// <summary> The Rowguid property of the Entity ClientPortfolio<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientPortfolio"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ClientPortfolioFieldIndex.Rowguid, true); }			set	{ SetValue((int)ClientPortfolioFieldIndex.Rowguid, value); }		}
		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has a one:many relation to the current entity (one CompanyEntity instance is related to this instance).<br/><br/>
		/// 
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the sync is set up directly, bypassing the navigator
				// logic that would also try to update the company's ClientPortfolios side.
				if(IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ClientPortfolios", "Company", _company, true);
				}
			}
		}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType =>  false;

		/// <summary>Returns the LLBLGen Pro runtime type value for this object</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientPortfolioEntity;
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;

		#endregion
		
		/// <summary>Called when the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

#region Implementation of IDataErrorInfo

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						// Raise the event
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Rules only ever add field errors and never clear existing ones, so an error set earlier,
		/// including one from SetRelatedEntityFieldError, keeps the entity invalid until it is
		/// removed elsewhere. With no rules registered, validity depends only on errors already
		/// recorded.
		/// </summary>
		public bool ValidateThis()
		{
			// Execute all validation rules
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raise propchange so that any lookups get updated
					OnPropertyChanged(rule.Key);
				}
			}
			// Set Entity Validity
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

#endregion
		#region Included code

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped, whatever its prefix. Created fields are written only
		/// while the entity is new; updated fields are written on every save, including the first.
		/// </summary>
		private void SetAuditFields( )
		{
			// The user service is resolved from the global ServiceLocator on every save, so saving
			// fails if no locator or IContextUserService registration is configured.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				// automatically assume any fieldname which ends in CreatedBy and CreatedOn is for create info
				if (IsNew)	// only if the entity is new
				{
					// When the current user has no UserId, the CreatedBy and UpdatedBy fields keep
					// whatever value they already hold instead of being cleared.
					if (field.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// Each date field gets its own DateTime.Now call in local time, so CreatedOn
					// and UpdatedOn on a new record can differ by the few ticks between the two
					// calls.
					if (field.EndsWith("CreatedOn"))
					{
						// We want to set all the auditing information in one transaction to ensure the values are the same for record creation
						// So we set it explicitly in the case of created date
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				// automatically assume any fieldname which ends in UpdatedBy and UpdatedOn is for update info
				if (field.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		} // SetAuditFields
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Order matters here: audit fields are stamped first so validation sees the final values,
		/// validation runs before key generation so an invalid entity never receives a key, and key
		/// generation runs last. Setting ByPassAutoAuditing skips only the stamping; validation and
		/// key generation still run.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Auto auditing
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation throws ORMEntityValidationException, which aborts the save. The
			// message lists one line per field error taken from DataErrorInfoErrorsPerField, and
			// the list is empty when that dictionary is null.
			if (!ValidateThis())
			{
				var builder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var result in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(result.Value);
					}
				}
				throw new ORMEntityValidationException( "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
			}
			// A key is generated only for a new entity with exactly one primary key field, when
			// that field is a string and is still null. A composite key, a non-string key or a
			// caller-supplied value is left untouched, and an empty string counts as supplied.
			if (IsNew)
			{
				// Handle any pk assignment
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; when it says no, the key stays null and the save goes
							// ahead with it.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;  // assign
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Errors set here are not cleared by ValidateThis, so they block saving until they are
		/// removed elsewhere.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			//raise dependency property changes
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
