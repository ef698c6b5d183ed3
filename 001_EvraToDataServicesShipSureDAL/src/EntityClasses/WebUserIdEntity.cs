using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using System.Text;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'WebUserId'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class WebUserIdEntity : CommonEntityBase
	{
		private CompanyEntity _company;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



		/// <summary>
		/// Sets the users company to the web users id
		/// </summary>
		/// <param name="company"></param>
		public void SetNewCompanyWebUserIdDetails(CompanyEntity company)
		{
			// UsrId is the primary key and is limited to 10 characters, while the company email
			// can be up to 70. A longer email will not fit the key column. Setting UsrId here also
			// means the save never generates a key for this record.
			UsrId = company.CmpEmail;
			UsrEmail = company.CmpEmail;
			// Assigning UsrOffice changes the foreign key. This triggers
			// PerformDesyncSetupFKFieldChange, which detaches any Company object already set so it
			// cannot point at a different office.
			UsrOffice = company.CmpId;
			UsrDisplayName = company.CmpName;
			UsrDeleted = false;
			// The new administrator starts with the portal disabled and not deleted. UsrPassword
			// and UsrLoginid are not set here, although both are mandatory.
			PortEnabled = false;
			UsrEmail = company.CmpEmail;
			// The stored profile type is the key value of the Administrator enum member.
			// UsrProfType holds at most 10 characters.
			UsrProfType = EnumsHelper.GetKeyValue(UserProfileType.Administrator);
		}





		/// <summary> Initializes the <see cref="WebUserIdEntity"/> class. </summary>
		static WebUserIdEntity()
		{
			// The static tables are filled once per type. Every field has an empty entry and the
			// type has no custom properties.
			SetupCustomPropertyHashtables();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public static WebUserIdRelations Relations { get { return new WebUserIdRelations(); } }

		/// <summary> Holds the custom properties defined in the custom properties file (if exists) </summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		/// <summary> Holds the custom property hashtables per field defined in the custom properties file (if exists) </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortEnabled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UseCatering", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UseConfirm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UseFreight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UseInvoice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UseQuotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrDisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrLoggedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrLoginid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrPassword", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrProfType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrUpdatedOn", fieldHashtable);
		}
		#endregion


		/// <summary> All field names of this entity. To be used for experimental purposes only.</summary>
		public static new class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
		}

		/// <summary>
		/// No rules are added in this class. With an empty dictionary, ValidateThis reports valid
		/// unless field errors were recorded elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> Creates a new WebUserIdEntity object.</summary>
		public WebUserIdEntity() : base("WebUserIdEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Creates a new WebUserIdEntity object, using the passed in fields collection. This constructor is used by the Framework for Prefetch Path fetches.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WebUserIdEntity(IEntityFields2 fields) : base("WebUserIdEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Creates a new WebUserIdEntity object, using the passed in validator.</summary>
		/// <param name="validator">Validator to set in the entity.</param>
		public WebUserIdEntity(IValidator validator) : base("WebUserIdEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> Creates a new WebUserIdEntity object, fetching the requested data; it will fall back to creating a new SD.LLBLGen.Pro.ORMSupportClasses.EntityFactory instance, and use one of its methods to load this entity</summary>
		/// <param name="usrId">PK value for WebUserId which data should be fetched into this WebUserId object</param>
		public WebUserIdEntity(System.String usrId) : base("WebUserIdEntity")
		{
			InitClassEmpty(null, null);
			UsrId = usrId;
		}

		/// <summary> Creates a new WebUserIdEntity object</summary>
		/// <param name="usrId">PK value for WebUserId which data should be fetched into this WebUserId object</param>
		/// <param name="validator">The custom validator object for this WebUserIdEntity</param>
		public WebUserIdEntity(System.String usrId, IValidator validator) : base("WebUserIdEntity")
		{
			InitClassEmpty(validator, null);
			UsrId = usrId;
		}

		/// <summary>Private constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WebUserIdEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization starts with a fresh, empty rule set. Rules registered before
			// serialization are not carried across.
			_validationRules = new Dictionary<string, Func<string>>();
			// The company reference is read back only when serialization is not in Fast mode. This
			// must mirror GetObjectData, which writes "_company" under the same condition;
			// otherwise GetValue would find no entry.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// The AfterSave handler is reattached so this entity keeps reacting to saves
					// of its deserialized company.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when an FK field has been set. It will remove the entity from a previously related entity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only UsrOffice is a foreign key here. Changing it drops the Company reference
			// without signalling the company and without resetting the FK, so the newly assigned
			// value is kept.
			switch((WebUserIdFieldIndex)fieldIndex)
			{
				case WebUserIdFieldIndex.UsrOffice:
					DesetupSyncCompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					Company=(CompanyEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations that need to be followed for the referenced field specified. </summary>
		/// <param name="fieldName">Name of the field which is part of an FK relationn to a related entity, for which the relations have to be fetched</param>
		/// <returns>relation collection with the relations needed to traverse from this entity to the entity required via the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}






		/// <summary>Gets the relations that need to be followed for the referenced field specified. </summary>
		/// <param name="fieldName">Name of the field which is part of an FK relationn to a related entity, for which the relations have to be fetched</param>
		/// <returns>relation collection with the relations needed to traverse from this entity to the entity required via the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(WebUserIdEntity.Relations.CompanyEntityUsingUsrOffice);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the references in this entity object are all valid. For each 1:n related entity which is set, checks if the FK in this entity is NULL if the PK in the related entity is NULL, and sets it accordingly.</summary>
		/// <param name="propertyName">Name of the property which should not be checked. Use null to check all relations.</param>
		/// <returns>true if all references are ok, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfInvalids = 0;
			switch(propertyName)
			{
				case null:
					// No relations are checked locally, since numberOfInvalids is always 0. The
					// result is whatever the base check returns.
					return (numberOfInvalids > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. Will also reset the FK field in this entity if needed.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					// When the company is unset from the related side, the FK field UsrOffice is
					// reset, unlike a direct FK change.
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has a one-way many-to-one relation with the other entity, where the other entity is the many-entity.</summary>
		/// <returns>true if the other entity is the many-entity in the relation, false otherwise</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Determines whether this entity has a relation with the specified entity where this entity is the many-entity</summary>
		/// <returns>true if the other entity is the one-entity in the relation, false otherwise</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Company is the one-side of the relation, so when it is set it must be saved before
			// this entity so that UsrOffice can be filled.
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the serialization info for the contained 1:1/1:m and m:1 entities.</summary>
		/// <returns>List with serialization info for referenced entity instances.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null company, so the deleted record
				// does not drag its related company along.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WebUserIdRelations().GetAllRelations();
		}

		
		/// <summary>Returns the IRelationPredicateBucket object which holds the (sub-) query definition to get the related entities of this entity.</summary>
		/// <returns>IRelationPredicateBucket with the relations and predicate filters needed.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects the company whose CmpId equals this entity's UsrOffice. A null UsrOffice
			// yields an equality test with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.UsrOffice));
			return bucket;
		}

		/// <summary>Creates a new entity factory for this type of entity.</summary>
		/// <returns>A new instance of IRelationFactory with the relation set up.</returns>
		/// <remarks>Helper method for derived classes, so they don't have to hardcode entity class names</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WebUserIdEntityFactory));
		}


		/// <summary>Adds the member entity collections queue to passed in queue, recursively. Only add 'loaded'/'initialized' collections.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from the passed in queue the member entity collections, recursively. Only add 'loaded'/'initialized' collections</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Check if any of the fields need to be saved because they changed, recursively if necessary. Only useful after a successfull save, when an automatic save is done,
		/// for example after a delete or update.
		/// </summary>
		/// <returns>Returns true if there are fields waiting for a save in this entity or any possible subentity</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the Queue needed by the new DD Save for recursive saving.</summary>
		/// <param name="collectionsQueue">Queue to add queues into this call (recursively)</param>
		/// <param name="requiredQueue">Queue with required flags, so we can communicate this in the entity hierarchy </param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Creates and returns a hashtable of the data of this entity, so it can be easily databinded</summary>
		/// <returns>hashtable with information structured for databinding</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			return toReturn;
		}




		#region Custom Entity code

		#region Class Member Declarations

		private bool _isValid;

		#endregion

		
		private void InitClassMembers()
		{
			// This is mostly useful for dependency injection.
			// You can use InitClassMembers to set references that should be non-null for instance
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Constructors
		#endregion

		#region Related Entity and Foreign Key Helpers
		/*
		 * 
		 * Related Entity and Foreign Key Helper methods
		 * 
		 * 
		 */

		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company",
				EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWebUserIdRelations.CompanyEntityUsingUsrOfficeStatic, true, signalRelatedEntity, "WebUserIds", resetFKFields,
				new[] { (int)WebUserIdFieldIndex.UsrOffice } );		
			// Cleared after the base detach so that the detach still sees the previous company.
			_company = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reassigning the same company is a no-op. A different one first detaches the old
			// company, signalling it and resetting the FK, and then attaches the new one.
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", 
					EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticWebUserIdRelations.CompanyEntityUsingUsrOfficeStatic, true, new string[] { } );
			}
		}
						/// <summary>Event handler for property changed event in CompanyEntity.</summary>
		/// <remarks>Is a pass-through when the event arrives, so we can 'fire' our own OnPropertyChanged. This is done so the child entity can inform
		/// its container-entity, which is the entity having the collection where the object is contained in, so it knows the child is dirty. </remarks>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)	
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		
		#endregion
	
	
		#region Included Code

		#endregion

		#region Included support of Custom Validation using partial methods for entity class
		/// <summary>
		/// Initializes this instance.
		/// </summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields containing the values to read data from.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When no fields are passed in, a fresh field set is created. Fields supplied by
			// prefetch fetches are used as they are.
			Fields = fields ?? CreateFields();
			Validator = validator;

			// Members are initialised after Fields and Validator are assigned, so injected code
			// can use them.
			InitClassMembers();

			OnInitialized();
		}

		#endregion Included support of Custom Validation using partial methods for entity class
		#region Included support of Custom Entity ExpressionToRegisterSecuritySystemFields using partial methods for entity class

		#endregion Included support of Custom Entity ExpressionToRegisterSecuritySystemFields using partial methods for entity class


		#region Class Property Declarations
		/// <summary>Gets / sets the value of the PortEnabled field.<br/><br/>
		/// Mandatory.<br/>
		/// 
		/// <br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/></remarks></summary>

		public virtual System.Boolean PortEnabled
		{
			get { return (System.Boolean)GetValue((int)WebUserIdFieldIndex.PortEnabled, true); }
			set	{ SetValue((int)WebUserIdFieldIndex.PortEnabled, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/>
		/// <br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/><br/>
		/// 
		/// </summary>

		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WebUserIdFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WebUserIdFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the UseCatering field.<br/><br/>
		/// <br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/><br/>
		/// 
		/// </summary>

		public virtual Nullable<System.Boolean> UseCatering
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WebUserIdFieldIndex.UseCatering, false); }
			set	{ SetValue((int)WebUserIdFieldIndex.UseCatering, value); }
		}

		/// <summary>Gets / sets the value of the UseConfirm field.<br/><br/>
		/// <br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/><br/>
		/// 
		/// </summary>

		public virtual Nullable<System.Boolean> UseConfirm
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WebUserIdFieldIndex.UseConfirm, false); }
			set	{ SetValue((int)WebUserIdFieldIndex.UseConfirm, value); }
		}

		/// <summary>Gets / sets the value of the UseFreight field.<br/><br/>
		/// <br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/><br/>
		/// 
		/// </summary>

		public virtual Nullable<System.Boolean> UseFreight
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WebUserIdFieldIndex.UseFreight, false); }
			set	{ SetValue((int)WebUserIdFieldIndex.UseFreight, value); }
		}

		/// <summary>Gets / sets the value of the UseInvoice field.<br/><br/>
		/// <br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/><br/>
		/// 
		/// </summary>

		public virtual Nullable<System.Boolean> UseInvoice
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WebUserIdFieldIndex.UseInvoice, false); }
			set	{ SetValue((int)WebUserIdFieldIndex.UseInvoice, value); }
		}

		/// <summary>Gets / sets the value of the UseQuotes field.<br/><br/>
		/// <br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/><br/>
		/// 
		/// </summary>

		public virtual Nullable<System.Boolean> UseQuotes
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WebUserIdFieldIndex.UseQuotes, false); }
			set	{ SetValue((int)WebUserIdFieldIndex.UseQuotes, value); }
		}

		/// <summary>Gets / sets the value of the UsrDeleted field.<br/><br/>
		/// Mandatory.<br/>
		/// 
		/// <br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/></remarks></summary>

		public virtual System.Boolean UsrDeleted
		{
			get { return (System.Boolean)GetValue((int)WebUserIdFieldIndex.UsrDeleted, true); }
			set	{ SetValue((int)WebUserIdFieldIndex.UsrDeleted, value); }
		}

		/// <summary>Gets / sets the value of the UsrDisplayName field.<br/><br/>
		/// Mandatory.<br/>
		/// 
		/// <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/></remarks></summary>

		public virtual System.String UsrDisplayName
		{
			get { return (System.String)GetValue((int)WebUserIdFieldIndex.UsrDisplayName, true); }
			set	{ SetValue((int)WebUserIdFieldIndex.UsrDisplayName, value); }
		}

		/// <summary>Gets / sets the value of the UsrEmail field.<br/><br/>
		/// Mandatory.<br/>
		/// 
		/// <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 70.<br/></remarks></summary>

		public virtual System.String UsrEmail
		{
			get { return (System.String)GetValue((int)WebUserIdFieldIndex.UsrEmail, true); }
			set	{ SetValue((int)WebUserIdFieldIndex.UsrEmail, value); }
		}

		/// <summary>Gets / sets the value of the UsrId field.<br/><br/>
		/// Mandatory.<br/>
		/// PK.<br/>
		/// <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks></summary>

		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)WebUserIdFieldIndex.UsrId, true); }
			set	{ SetValue((int)WebUserIdFieldIndex.UsrId, value); }
		}

		/// <summary>Gets / sets the value of the UsrLoggedOn field.<br/><br/>
		/// <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/><br/>
		/// 
		/// </summary>

		public virtual Nullable<System.DateTime> UsrLoggedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WebUserIdFieldIndex.UsrLoggedOn, false); }
			set	{ SetValue((int)WebUserIdFieldIndex.UsrLoggedOn, value); }
		}

		/// <summary>Gets / sets the value of the UsrLoginid field.<br/><br/>
		/// Mandatory.<br/>
		/// 
		/// <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks></summary>

		public virtual System.String UsrLoginid
		{
			get { return (System.String)GetValue((int)WebUserIdFieldIndex.UsrLoginid, true); }
			set	{ SetValue((int)WebUserIdFieldIndex.UsrLoginid, value); }
		}

		/// <summary>Gets / sets the value of the UsrOffice field.<br/><br/>
		/// Mandatory.<br/>
		/// FK.<br/>
		/// <br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30.<br/></remarks></summary>

		public virtual System.String UsrOffice
		{
			get { return (System.String)GetValue((int)WebUserIdFieldIndex.UsrOffice, true); }
			set	{ SetValue((int)WebUserIdFieldIndex.UsrOffice, value); }
		}

		/// <summary>Gets / sets the value of the UsrPassword field.<br/><br/>
		/// Mandatory.<br/>
		/// 
		/// <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/></remarks></summary>

		public virtual System.String UsrPassword
		{
			get { return (System.String)GetValue((int)WebUserIdFieldIndex.UsrPassword, true); }
			set	{ SetValue((int)WebUserIdFieldIndex.UsrPassword, value); }
		}

		/// <summary>Gets / sets the value of the UsrProfType field.<br/><br/>
		/// Mandatory.<br/>
		/// 
		/// <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks></summary>

		public virtual System.String UsrProfType
		{
			get { return (System.String)GetValue((int)WebUserIdFieldIndex.UsrProfType, true); }
			set	{ SetValue((int)WebUserIdFieldIndex.UsrProfType, value); }
		}

		/// <summary>Gets / sets the value of the UsrUpdatedBy field.<br/><br/>
		/// Mandatory.<br/>
		/// 
		/// <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks></summary>

		public virtual System.String UsrUpdatedBy
		{
			get { return (System.String)GetValue((int)WebUserIdFieldIndex.UsrUpdatedBy, true); }
			set	{ SetValue((int)WebUserIdFieldIndex.UsrUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the UsrUpdatedOn field.<br/><br/>
		/// Mandatory.<br/>
		/// 
		/// <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks></summary>

		public virtual System.DateTime UsrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)WebUserIdFieldIndex.UsrUpdatedOn, true); }
			set	{ SetValue((int)WebUserIdFieldIndex.UsrUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the plain sync setup is used. Outside it, the navigator
				// also maintains the company's "WebUserIds" side.
				if(IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WebUserIds", "Company", _company, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// The entity type value must match the value used in PrefetchPathCompany, where 1466
			// is this type and 539 is the company type.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WebUserIdEntity; }
		}

		#endregion
		
		#region AddToXX methods

		#endregion AddtoXX methods

		#region Custom Property Hashtable Setup
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from here should not be cached.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from here should not be cached.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;
		#endregion


		#region Custom Attributes

		#endregion


		#region Included Code

		#endregion
		#region Relationship particulars (for easier consumption)
		#region Relationship WebUserIdEntity.Company (many-to-one)

		/// <summary>
		/// Gets the many-to-one relationship's prefetch path to the peer entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCompany => new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WebUserIdEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

		#endregion
		#endregion


		#region Included Code

		#endregion

		#region Initialization
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region IsValidEntity
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets or sets a value indicating whether this entity is valid.
		/// Support is provided for these entities which support Custom Validation Rules
		/// </summary>
		/// <value>
		///   <c>true</c> if this entity is valid; otherwise, <c>false</c>.
		/// </value>
		/// <returns>
		/// A boolean value indicating if this entity is valid in the context in which it is used.
		/// </returns>
		/// <remarks>
		/// The value of this field should always be current, and is an optimisation to allow the controlling
		/// user control to enable/disable its 'Save' button depending on whether the underlying entity is valid or not
		/// rather to validate all fields every time we need to establish if the entity is in a state to be saved. 
		/// The Boolean flag is determined by the custom rules. It is not recommended to alter this field externally.
		/// </remarks>
		public bool IsValidEntity {
			get { return _isValid; }
			set {
				// ValidationChanged fires only when the flag actually flips, so repeated
				// validations with the same result raise no event.
				if (_isValid != value) {
					_isValid = value;
					if (null != ValidationChanged)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}



		/// <summary>
		/// Validates this instance using the custom rules for the entity and set the IsValid flag
		/// accordingly; additionally, DataError fields will be populated allowing for subsequent databinding
		/// with the user interface.
		/// </summary>
		/// <returns>
		/// A Boolean value indicating whether the entity is in a valid state to be saved
		/// </returns>
		/// <remarks>
		/// This method is used internally to determine if the Save button should be enabled. You can call this method directly
		/// to force an IsValidEntity to be set.
		/// </remarks>
		public bool ValidateThis()
		{
			// Rules are evaluated in dictionary order. A rule returning null or empty adds no
			// error, but it also does not clear an error set by an earlier run. IsValidEntity
			// therefore stays false until those errors are removed elsewhere.
			foreach (var rule in _validationRules)
			{
				var error = rule.Value();
				if (!String.IsNullOrEmpty(error))
				{
					SetEntityFieldError(rule.Key, error, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on all recorded field errors, not only on the ones these rules
			// produced. An error set through SetRelatedEntityFieldError also blocks the save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		#endregion

		//-------------------------------------------------
		#region SecuritySystemFields
		///  <summary>
		///  Sets the auditable fields of the entitiy (if present)
		///  Audit fields are for each Tier; expected fields in the tiers are as follows:		
		///  ==========================================================================================
		///  Purchasing
		///  CreatedBy/UpdatedBy nvarChar(10) - Web user id (web back office or ship based portal user id)
		///  CreatedOn/UpdatedOn dateTime - - Server (web server or MDM instance) timestamp of action
		///  ==========================================================================================
		///  Operations etc
		///  CreatedBy/UpdatedBy nvarChar(10) - Web user login id (web back office user id)
		///  CreatedOn/UpdatedOn dateTime - - Server (web server or MDM instance) timestamp of action
		///  ==========================================================================================
		///  Fleet Manager
		///  CreatedBy/FinalisedBy nvarChar(50) - Fleet Manager user id that finalised the report
		///  CreatedOn/FinalisedTs DateTime - - ship timestamp from MDM instance of the action
		///  ==========================================================================================
		///  </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on every save. Saving
			// therefore fails if no IContextUserService is registered, even when the entity has no
			// audit fields.
			var usrService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var key in Fields.GetFieldNames())
			{
				// Fields ending in CreatedBy or CreatedOn are stamped only on insert. Fields
				// ending in UpdatedBy or UpdatedOn are stamped on every save, so UsrUpdatedBy and
				// UsrUpdatedOn are always overwritten unless auditing is bypassed.
				if (IsNew)
				{
					if (key.EndsWith("CreatedBy"))
					{
						// A null current user id leaves the by-field unchanged instead of clearing
						// it. A mandatory UsrUpdatedBy must then already hold a value, or the save
						// can fail at the database.
						if (usrService.GetCurrentUser().UserId != null)
						{
							Fields[key].CurrentValue = usrService.GetCurrentUser().UserId;
						}
					}
					if (key.EndsWith("CreatedOn"))
					{
						// DateTime.Now is server local time, not UTC.
						Fields[key].CurrentValue = DateTime.Now;
					}
				}
				if (key.EndsWith("UpdatedBy"))
				{
					if (usrService.GetCurrentUser().UserId != null)
					{
						Fields[key].CurrentValue = usrService.GetCurrentUser().UserId;
					}
				}
				if (key.EndsWith("UpdatedOn"))
				{
					Fields[key].CurrentValue = DateTime.Now;
				}
			}
		}


		#endregion
		//-------------------------------------------------
		#region Events
		/// <summary>
		/// Set this to true if you need to override the audit default behaviour to 
		/// preserve original audit values
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Function is intended to implement additional functionality prior to
		/// entity final save
		/// - auto populate audit fields
		/// - additional validation check
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit stamping runs before validation, so a rule that checks UsrUpdatedBy or
			// UsrUpdatedOn sees the stamped values. With ByPassAutoAuditing set, those fields keep
			// whatever the caller assigned and must already be valid.
			if(!ByPassAutoAuditing) SetAuditFields();
			// A failed validation throws before the key is generated and before anything is
			// written. The exception message lists every field error on its own line.
			if (!ValidateThis()) //run inherited with custom rules validation
			{
				var errorMessageDetails = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null. In that case the message carries only
				// the header text.
				if(DataErrorInfoErrorsPerField!=null)
					foreach (var entityFieldError in DataErrorInfoErrorsPerField)
					{
						errorMessageDetails.Append(Environment.NewLine);
						errorMessageDetails.Append(entityFieldError.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessageDetails.ToString(), this);
			}
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						// if the primary key is a STRING and it's empty - we will provide a ad-hoc unique ID between 5 and max size of the column
						// hopefully this is more efficient than using guid string
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// A string key is generated only when the entity is new, has exactly
							// one primary key field, that field is a string, and its value is
							// still null. An empty string counts as a value and is kept. Composite
							// keys, non-string keys and caller-supplied keys are never touched
							// here.
							var keygen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							//only fire if using EvraTo standard PrimaryKeyName ie. name containing 'Id' or 'Number'.
							//otherwise, we let the developer handle it.
							if (keygen.IsEvraToStandardIdentifier(this))
							{
								string id = keygen.GeneratePrimaryKey(this);
								// Key generation runs after validation, so validation rules cannot
								// rely on a generated key being present on a new entity.
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}
        #endregion

		//-------------------------------------------------
		#region Support methods for ViewModel CollectionBases
		/// <summary>
		/// When presenting Entities and their relations, this provides a short hand way of providing error text in the design of a form for a sub relation.
		/// This method is type-agnostic and can be used where the error text is defined.
		/// Since this is 'server-side' validation, any updates to the DataErrorInfoErrorsPerField collection will be evaluated during the     /// OnPropertyChanged phase thereafter.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error and raises a property change, just as ValidateThis does for a
			// failed rule. The error then counts against the next validation.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#endregion
	}
}
