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
	/// <summary>Entity class which represents the entity 'FnBankTranHeaderTemp'.<br/><br/></summary>
	[Serializable]
	public class FnBankTranHeaderTempEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static FnBankTranHeaderTempEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FnBankTranHeaderTempEntity"/> class.
		/// </summary>
		public FnBankTranHeaderTempEntity()
			: base("FnBankTranHeaderTempEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FnBankTranHeaderTempEntity"/> class.
		/// </summary>
		public FnBankTranHeaderTempEntity(IEntityFields2 fields)
			: base("FnBankTranHeaderTempEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FnBankTranHeaderTempEntity"/> class.
		/// </summary>
		/// <param name="validator">The validator object for this FnBankTranHeaderTempEntity</param>
		public FnBankTranHeaderTempEntity(IValidator validator)
			: base("FnBankTranHeaderTempEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FnBankTranHeaderTempEntity"/> class.
		/// </summary>
		/// <param name="bthId">PK value for FnBankTranHeaderTemp which data should be fetched into this FnBankTranHeaderTemp object</param>
		public FnBankTranHeaderTempEntity(System.String bthId) : base("FnBankTranHeaderTempEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialisation because SetValue needs the field set that
			// InitClassEmpty creates. This only sets the value; nothing is fetched here.
			this.BthId = bthId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FnBankTranHeaderTempEntity"/> class.
		/// </summary>
		/// <param name="bthId">PK value for FnBankTranHeaderTemp which data should be fetched into this FnBankTranHeaderTemp object</param>
		/// <param name="validator">The custom validator object for this FnBankTranHeaderTempEntity</param>
		public FnBankTranHeaderTempEntity(System.String bthId, IValidator validator)
			: base("FnBankTranHeaderTempEntity")
		{
			InitClassEmpty(validator, null);
			this.BthId = bthId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnBankTranHeaderTempEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// With fast serialization optimisation the fix-up is skipped, so it runs only for the
			// other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// This entity maps no related entity properties of its own, so every name is
					// passed on to the hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the specified field has which have to be set after the field is set with data in the fetch or update query result.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations which have to be evaluated</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FnBankTranHeaderTempEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the specified field has which have to be set after the field is set with data in the fetch or update query result.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations which have to be evaluated</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// will return true if the entity has any one-way relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation which is a one-way relation</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the answer for null
					// comes entirely from the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which entity this method sets as the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the relation to unset</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to set if it should signal the related entity in a m:1 relation or not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, named as they should be handled by prefetch. Only project related entities, so entities directly reachable via a navigator
		/// are considered. Recursive collection objects are not returned. Object in the PrefetchPathElement are set after the call.</summary>
		/// <returns>A list with all PrefetchPathElement objects with related data objects of an FnBankTranHeaderTempEntity instance</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, named as they should be handled by prefetch. Only project related entities, so entities directly reachable via a navigator
		/// are considered. Recursive collection objects are not returned. Object in the PrefetchPathElement are set after the call.</summary>
		/// <returns>A list with all PrefetchPathElement objects with related data objects of an FnBankTranHeaderTempEntity instance</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, named as they should be handled by prefetch, which are collections. Only project related entities, so entities directly reachable via a navigator
		/// are considered.</summary>
		/// <returns>A list with all PrefetchPathElement objects with related data objects of an FnBankTranHeaderTempEntity instance</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of this entity, so it will also serialize contained objects like related entities or typed list.</summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Context.</param>
		/// <remarks>Entity state is not serialized, so a deserialized entity is always set to fetched.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Perform base serialization
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Gets all relations of this entity, as an array of IEntityRelation objects.
		/// </summary>
		/// <returns>an array of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnBankTranHeaderTempRelations().GetAllRelations();
		}

		/// <summary>
		/// Creates the entity factory which should be used to generate new row instances for related entities.
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up from a shared cache by type, so repeated calls return the
			// cached factory instead of building a new one.
			return EntityFactoryCache2.GetEntityFactory(typeof(FnBankTranHeaderTempEntityFactory));
		}

		/// <summary>
		/// Adds the member entity collections queue. These are collections which reside on this entity, but which can only
		/// be populated after a related entity of this entity is populated. 
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets the member entity collection queue from queue passed in which apply to this entity. These are collections which reside on this entity, but which can only
		/// be populated after a related entity of this entity is populated
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this entity has populated member entity collections.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this entity has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue. These are collections which reside on this entity, but which can only
		/// be populated after a related entity of this entity is populated. It also defines which ones are required next.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets the related data, but then keyed on a method basis
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		#region Custom Property Hashtable Setup

		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets its own empty dictionary, so a lookup by any field name
			// listed here succeeds. A field name missing from this list would not be found in
			// FieldsCustomProperties.
			_fieldsCustomProperties.Add("BsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthAccNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthBalanceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthBookDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthClosingBal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthIsOpeningBal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthOpeningBal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthSenderBank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthSenderRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthStatementNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BthValueDate", fieldHashtable);
		}
		#endregion
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection has to finish before OnInitClassMembersComplete, so that code
			// in that hook can use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnBankTranHeaderTempEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists. Code in that hook must not read field
			// values.
			OnInitializing();
			// Fields passed in by the caller are used as they are. A new field set is created only
			// when none is given, so an entity built from existing fields keeps their values.
			Fields = fields ?? CreateFields();
			// A null validator is allowed. The constructors that take no validator pass null here.
			Validator = validator;
			InitClassMembers();
			// OnInitialized runs last, after fields, validator and members are all in place.
			OnInitialized();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code

		/// <summary>Gets the relations of this instance.</summary>
		/// <returns>A new FnBankTranHeaderTempRelations with all the relations of this instance</returns>
		public static FnBankTranHeaderTempRelations Relations { get { return new FnBankTranHeaderTempRelations();} }

		/// <summary>
		/// The custom properties for this entity type.
		/// </summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>
		/// The custom properties for the type of this entity instance.
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return FnBankTranHeaderTempEntity.CustomProperties; } }

		/// <summary>
		/// The custom properties for the fields of this entity type. The outer dictionary has the field name
		/// as the key and the value is the dictionary of custom properties where the key is the custom property name 
		/// and the value is the custom property value.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>
		/// The custom properties for the fields of the type of this entity instance. The outer dictionary has the field name
		/// as the key and the value is the dictionary of custom properties where the key is the custom property name 
		/// and the value is the custom property value.
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FnBankTranHeaderTempEntity.FieldsCustomProperties; } }

		/// <summary>The BsrId property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bsr_id"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String BsrId
		{
			// Passing true for string fields, but false for nullable value fields, controls what
			// the ORM returns when the stored value is null.
			get { return (System.String)GetValue((int)FnBankTranHeaderTempFieldIndex.BsrId, true); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BsrId, value); }
		}

		/// <summary>The BthAccNo property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bth_accNo"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String BthAccNo
		{
			get { return (System.String)GetValue((int)FnBankTranHeaderTempFieldIndex.BthAccNo, true); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BthAccNo, value); }
		}

		/// <summary>The BthBalance property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bth_balance"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Decimal> BthBalance
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnBankTranHeaderTempFieldIndex.BthBalance, false); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BthBalance, value); }
		}

		/// <summary>The BthBalanceDate property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bth_balanceDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> BthBalanceDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnBankTranHeaderTempFieldIndex.BthBalanceDate, false); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BthBalanceDate, value); }
		}

		/// <summary>The BthBookDate property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bth_bookDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> BthBookDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnBankTranHeaderTempFieldIndex.BthBookDate, false); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BthBookDate, value); }
		}

		/// <summary>The BthClosingBal property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bth_closingBal"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Decimal> BthClosingBal
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnBankTranHeaderTempFieldIndex.BthClosingBal, false); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BthClosingBal, value); }
		}

		/// <summary>The BthId property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bth_id"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String BthId
		{
			// BthId is the only column mapped as not nullable. It is also the single string key
			// that the save logic can fill in when it is null.
			get { return (System.String)GetValue((int)FnBankTranHeaderTempFieldIndex.BthId, true); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BthId, value); }
		}

		/// <summary>The BthIsOpeningBal property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bth_isOpeningBal"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Boolean> BthIsOpeningBal
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnBankTranHeaderTempFieldIndex.BthIsOpeningBal, false); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BthIsOpeningBal, value); }
		}

		/// <summary>The BthOpeningBal property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bth_openingBal"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Decimal> BthOpeningBal
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnBankTranHeaderTempFieldIndex.BthOpeningBal, false); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BthOpeningBal, value); }
		}

		/// <summary>The BthSenderBank property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bth_senderBank"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String BthSenderBank
		{
			get { return (System.String)GetValue((int)FnBankTranHeaderTempFieldIndex.BthSenderBank, true); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BthSenderBank, value); }
		}

		/// <summary>The BthSenderRefNo property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bth_senderRefNo"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String BthSenderRefNo
		{
			get { return (System.String)GetValue((int)FnBankTranHeaderTempFieldIndex.BthSenderRefNo, true); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BthSenderRefNo, value); }
		}

		/// <summary>The BthStatementNo property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bth_statementNo"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String BthStatementNo
		{
			get { return (System.String)GetValue((int)FnBankTranHeaderTempFieldIndex.BthStatementNo, true); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BthStatementNo, value); }
		}

		/// <summary>The BthValueDate property of the Entity FnBankTranHeaderTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fn_BankTranHeaderTemp"."bth_valueDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> BthValueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnBankTranHeaderTempFieldIndex.BthValueDate, false); }
			set { SetValue((int)FnBankTranHeaderTempFieldIndex.BthValueDate, value); }
		}

		/// <summary>Returns the value indicating which type of inheritance this entity uses</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Returns true if this entity is an actual subtype in a type hierarchy, false otherwise. </summary>
		protected override bool LLBLGenProIsSubType { get { return (bool)(false); } }
		/// <summary>Returns the numeric value of the entity type of this object, which is a value of the enum EvraTo.DataServices.ShipSure.DAL.EntityType</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnBankTranHeaderTempEntity; } }

		/// <summary>Occurs when the validity of this Entity has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the contents within this Entity is valid.</summary>
		public bool IsValidEntity
		{
			// The flag holds the result of the last ValidateThis call. It is not recomputed when a
			// field value changes.
			get { return _isValid; }
			set 
			{
				// The event is raised only on a real change of validity. Repeated calls to
				// ValidateThis with the same outcome do not notify listeners again.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Runs validation within the code for the contents of the Entity.</summary>
		public bool ValidateThis()
		{
			// An empty rule dictionary runs nothing, so the result then depends only on errors
			// already recorded. A rule that returns null or an empty string counts as passing and
			// leaves that field's existing error in place.
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!String.IsNullOrEmpty(result))
				{
					// The error is stored under the rule's key, so each rule key has to match a
					// field name for the error and the change notification to reach the right
					// property.
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			// Validity is taken from all errors recorded on the entity, not only from the rules
			// run above. An error set earlier through SetRelatedEntityFieldError or by the base
			// class also makes the entity invalid. A null or empty error dictionary counts as
			// valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the auditing fields for this instance.</summary>
		private void SetAuditFields()
		{
			// Get the current context user.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			// Iterate over this instances fields so that any that require it are set appropriately.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// If the instance is new, set the created fields.
				if (IsNew)
				{
					// Set the 'CreatedBy' field...
					if (fieldName.EndsWith("CreatedBy"))
					{
						// ...but only if the user has been set.
						if (contextUser.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}

					// Set the 'CreatedOn' field
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Set the 'UpdatedBy' field...
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// ...but only if the user has been set.
					if (contextUser.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
				}

				// Set the 'UpdatedOn' field
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>ByPass auto auditing.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called before this instance is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is included in the auditing,
			// validation and key generation below.
			base.OnBeforeEntitySave();

			// Set the auditing fields.
			if (!ByPassAutoAuditing) { SetAuditFields(); }

			// Run code validation - this should never fail, as any underlying data errors should have been identified before save.
			if (!ValidateThis())
			{
				var validationResult = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when the validity check fails, so it is
				// guarded here as well as in ValidateThis. When it is null, the exception message
				// holds only the fixed prefix.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						validationResult.Append(Environment.NewLine);
						validationResult.Append(item.Value);
					}
				}
				// Throwing inside OnBeforeEntitySave stops the save before any key is generated.
				// The message joins every recorded field error, one per line, so a caller can see
				// all failures at once instead of only the first.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
													   validationResult.ToString(), this);
			}

			// If the entity is new, allow the appropriate Primary Key to be generated.
			if (IsNew)
			{
				// Ensure there is only one Primary Key Field.
				if (PrimaryKeyFields.Count == 1)
				{
					// Assess the Primary Key field to determine if it is a string.
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						// Get the current value of the Primary Key.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is fetched through the service locator only after
							// validation has passed. A service locator with no
							// IPrimaryKeyGenerator registered therefore fails only on saves of new
							// entities with a null string key, not on updates.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

							// Determine if the entity is relevant to EvraTo Standard Identifier.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// Generate a new value and assign it to the Primary Key.
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								// Only a null key on a new entity reaches this assignment, and
								// only when it has exactly one key field of string type and the
								// generator accepts the entity. A key already set by the caller,
								// for example through the constructor taking bthId, is always kept
								// as given. A generated key is stored here, before the save that
								// follows.
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets the error message on a specific EntityField.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(String fieldname, String result)
		{
			// The error is recorded with the same call ValidateThis uses, so it counts toward
			// IsValidEntity on the next validation, and a save then fails until the error is
			// cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
