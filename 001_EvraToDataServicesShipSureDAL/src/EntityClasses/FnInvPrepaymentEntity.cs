using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FnInvPrepayment'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class FnInvPrepaymentEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		#region Class Constructors and Initialization methods
		/// <summary>
		/// The custom property tables are static and built once per type, before any instance
		/// exists, so every instance shares them.
		/// </summary>
		static FnInvPrepaymentEntity()
		{
			SetupCustomPropertyHashtables();
        }

		/// <summary>
		/// The rules are keyed by field name, and the key is also the property name raised in the
		/// change notification, so a key has to match a property name exactly. The dictionary
		/// starts empty, so with no rules added the entity is valid unless errors were set
		/// directly.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public FnInvPrepaymentEntity():base("FnInvPrepaymentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnInvPrepaymentEntity(IEntityFields2 fields):base("FnInvPrepaymentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnInvPrepaymentEntity</param>
		public FnInvPrepaymentEntity(IValidator validator):base("FnInvPrepaymentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fipId">PK value for FnInvPrepayment which data should be fetched into this FnInvPrepayment object</param>
		public FnInvPrepaymentEntity(System.String fipId):base("FnInvPrepaymentEntity")
		{
			InitClassEmpty(null, null);
			// Setting FipId here only fills the key field. The record is not loaded until an
			// adapter fetches it.
			this.FipId = fipId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="fipId">PK value for FnInvPrepayment which data should be fetched into this FnInvPrepayment object</param>
		/// <param name="validator">The custom validator object for this FnInvPrepaymentEntity</param>
		public FnInvPrepaymentEntity(System.String fipId, IValidator validator):base("FnInvPrepaymentEntity")
		{
			InitClassEmpty(validator, null);
			this.FipId = fipId;
		}
			
		/// <summary> Private CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnInvPrepaymentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization optimization the fixup step is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Returns the relations for the field specified by the field index.</summary>
		/// <param name="fieldName">Name of the field which has to return its relations.</param>
		/// <returns>RelationCollection with the relations for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations for the field specified by the field index.</summary>
		/// <param name="fieldName">Name of the field which has to return its relations.</param>
		/// <returns>RelationCollection with the relations for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
					default:
						break;
			}
			return toReturn;
		}


			
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is the name of the property in this entity, which represents the related entity.</param>
		/// <returns>true if the relation is a single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// No relation in this entity is one-way, so the answer always comes from the base
			// class.
			return (numberOfOneWayRelations==1) || base.CheckOneWayRelations(propertyName);
		}
		
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">When set to true, it will automatically signal the other end of the relation. When false, it will not (o.a. used for deserialization)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, referenced by members of this entity, which are depending (so not optional) on this entity. </summary>
		/// <returns>List with entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, referenced by members of this entity, which this entity depends upon (so not optional).</summary>
		/// <returns>List with entities which this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections, including member entity collections of member entities.</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
		
		/// <summary>Adds the member entity collections queue with all populated EntityCollections</summary>
		/// <param name="collectionsQueue">Queue to populate.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Get all relations of this entity</summary>
		/// <returns>A list of all relations of this Entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnInvPrepaymentRelations().GetAllRelations();
		}

		/// <summary>Gets a new instance of the EntityFactory related to this entity</summary>
		/// <returns>Entity factory for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnInvPrepaymentEntityFactory));
		}

		/// <summary>Initializes the queue used to fetch related entities for those entities of which this entity is a subtype, for hierarchical fetches.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Check whether any of the entity collections has a populated collection.</summary>
		/// <returns>true if any of the entity collections has a populated collection, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Gets the related data objects of this entity.</summary>
		/// <returns>Dictionary with the related data, keyed by property name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue which will contain the collection of populated member entities for this entity, and their member entities etc.</summary>
		/// <param name="collectionsQueue">queue to fill with collections.</param>
		/// <param name="requiredQueue">Queue with flags which specify whether a member entity collection is required or not. When it is required, it might mean that a datareader related to the entity specified has to be skipped.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>
		/// Each mapped field gets its own empty table. Dictionary.Add throws on a duplicate name,
		/// so a field must not be listed twice.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FipCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FipCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FipEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FipId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FipIsGenerated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FipLineCoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FipStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FipUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FipUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FipVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntityClass.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given, and null falls back to a fresh set. Fields must
			// be assigned before InitClassMembers, because later steps work on them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#endregion

		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnInvPrepaymentRelations Relations
		{
			// Every read of Relations returns a new object, so callers should keep their own
			// reference instead of reading the property again.
			get	{ return new FnInvPrepaymentRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used by SelfServicing for wiring up validation events</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Gets all field's custom properties</summary>
		/// <remarks>Mainly used by SelfServicing for wiring up validation events</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }
		/// <summary> Gets all field's custom properties</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AccId property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."AccId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FnInvPrepaymentFieldIndex.AccId, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.AccId, value); }
		}

		/// <summary> The AstId property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."AstId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.String AstId
		{
			get { return (System.String)GetValue((int)FnInvPrepaymentFieldIndex.AstId, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.AstId, value); }
		}

		/// <summary> The CoyId property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FnInvPrepaymentFieldIndex.CoyId, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.CoyId, value); }
		}

		/// <summary> The FipCreatedBy property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."FipCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.String FipCreatedBy
		{
			get { return (System.String)GetValue((int)FnInvPrepaymentFieldIndex.FipCreatedBy, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.FipCreatedBy, value); }
		}

		/// <summary> The FipCreatedOn property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."FipCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.DateTime FipCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnInvPrepaymentFieldIndex.FipCreatedOn, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.FipCreatedOn, value); }
		}

		/// <summary> The FipEndDate property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."FipEndDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual Nullable<System.DateTime> FipEndDate
		{
			// FipEndDate and FipStartDate are nullable columns. They are read with false, unlike
			// the not-null fields, so the getter can return null.
			get { return (Nullable<System.DateTime>)GetValue((int)FnInvPrepaymentFieldIndex.FipEndDate, false); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.FipEndDate, value); }
		}

		/// <summary> The FipId property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."FipId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.String FipId
		{
			get { return (System.String)GetValue((int)FnInvPrepaymentFieldIndex.FipId, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.FipId, value); }
		}

		/// <summary> The FipIsGenerated property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."FipIsGenerated".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.Boolean FipIsGenerated
		{
			get { return (System.Boolean)GetValue((int)FnInvPrepaymentFieldIndex.FipIsGenerated, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.FipIsGenerated, value); }
		}

		/// <summary> The FipLineCoyId property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."FipLineCoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.String FipLineCoyId
		{
			get { return (System.String)GetValue((int)FnInvPrepaymentFieldIndex.FipLineCoyId, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.FipLineCoyId, value); }
		}

		/// <summary> The FipStartDate property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."FipStartDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual Nullable<System.DateTime> FipStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FnInvPrepaymentFieldIndex.FipStartDate, false); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.FipStartDate, value); }
		}

		/// <summary> The FipUpdatedBy property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."FipUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.String FipUpdatedBy
		{
			get { return (System.String)GetValue((int)FnInvPrepaymentFieldIndex.FipUpdatedBy, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.FipUpdatedBy, value); }
		}

		/// <summary> The FipUpdatedOn property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."FipUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.DateTime FipUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnInvPrepaymentFieldIndex.FipUpdatedOn, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.FipUpdatedOn, value); }
		}

		/// <summary> The FipVoucher property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."FipVoucher".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.String FipVoucher
		{
			get { return (System.String)GetValue((int)FnInvPrepaymentFieldIndex.FipVoucher, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.FipVoucher, value); }
		}

		/// <summary> The IndId property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."IndId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.String IndId
		{
			get { return (System.String)GetValue((int)FnInvPrepaymentFieldIndex.IndId, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.IndId, value); }
		}

		/// <summary> The Rowguid property of the Entity FnInvPrepayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnInvPrepayment"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior characteristics (is read-only): false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnInvPrepaymentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnInvPrepaymentFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Returns the inheritance hierarchy type for this entity, IsInHierarchyOfType. Used by prefetch algorithm</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This type value has to match the value the factory and the type enumeration use for
			// this entity. It should not be changed on its own.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnInvPrepaymentEntity; }			
		}
		
		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary> Event raised when the entity has been validated</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets the validity of the entity, through an internal validation process</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{ 
				// ValidationChanged fires only when validity flips. Two failed validations in a
				// row raise the event once.
				if(_isValid!=value)
				{
					_isValid = value;
					if(ValidationChanged!=null)
					{
						ValidationChanged(this,EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>
		/// Method which performs validity checking of the entity, sets the Validity of the entity and returns the result.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them. Errors set earlier by
			// SetRelatedEntityFieldError or an earlier pass stay in place and still make the
			// entity invalid.
			foreach(var ruleToEval in _validationRules)
			{
				var result = ruleToEval.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// The false argument is passed straight to the base SetEntityFieldError, so
					// its meaning is defined there. A rule that returns null or an empty string
					// counts as passed.
					SetEntityFieldError(ruleToEval.Key, result, false);
					// to trigger validation binding
					OnPropertyChanged(ruleToEval.Key);
				}
			}
			// A null error collection is treated the same as an empty one, so an entity that never
			// had an error validates as true.
			IsValidEntity = (DataErrorInfoErrorsPerField == null ) || (DataErrorInfoErrorsPerField.Count == 0);
			
			return IsValidEntity; // no errors found, entity is valid
		}
		
		#endregion
		
		#region User Custom Audit Fields Section
		/// <summary>
		/// Audit values are set from the current user, resolved through the service locator, based on field naming conventions.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save through the global service locator. A
			// locator with no registration for this interface makes the save fail before
			// validation runs.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// The audit fields are matched by name suffix, not by a fixed list. Any field added
			// later whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped the
			// same way, and renaming one of the four fields here silently stops it being stamped.
			foreach(var field in this.Fields.GetFieldNames())
			{				
				// Created fields are stamped only on new entities, so an update never overwrites
				// who or when a record was first made. Updated fields are stamped on every save,
				// including the first, so a new row gets matching created and updated values from
				// the same pass.
				if (IsNew && field.EndsWith("CreatedBy"))
				{
					// When the current user has no id, the by field keeps whatever it held. A new
					// entity can therefore reach validation with its not-null by columns still
					// unset.
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (IsNew && field.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time. The mapped columns are SmallDateTime,
					// which stores to the minute, so the seconds written here are not kept in the
					// database.
					Fields[field].CurrentValue = DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}						
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Set this entity instance to true if you wish to provide your own strategy to audit fields 
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
        	    
		#region Validation Section For Updates Only
		/// <summary>
		/// This method is invoked within SaveOnSave override in CommonEntityBase.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the caller has to fill all four audit fields itself
            // before saving. Nothing here fills them later.
            if (!ByPassAutoAuditing)
            {
            	SetAuditFields();
            }
            
            // Validation runs after the audit fields are filled, so rules that check the created
            // or updated columns see the values about to be written. Any error throws, and the
            // save is aborted before a primary key is generated.
            if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					// Each error sits on its own line after the fixed header, listed in whatever
					// order DataErrorInfoErrorsPerField returns.
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				var message = string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, sb);
				// ORMEntityValidationException carries this entity, so the caller can read the
				// field errors after the save fails.
				throw new ORMEntityValidationException(message, this);
			}
			
			// This sets the PrimaryKey identifier with an identifier from the identifier repository during an ADD ( != EDIT ).
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A null key on a new entity is what triggers generation. A key given
						// through the fipId constructor skips the generator.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							
							// Manage the setting of a primary key
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var pkValue = keyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
							
						}
					}
				}
			}
		}
		
		/// <summary>
        /// Helper method to place an error against a property on this class
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets code outside this class attach an error to a field and raise the binding
            // notification. The error stays until something clears it, and a later save is refused
            // while it is there.
            SetEntityFieldError(fieldname, result, false);
            // to trigger validation binding 
            OnPropertyChanged(fieldname);
        }
		#endregion
	}
}
