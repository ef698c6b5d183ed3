///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;






namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TelbelixTransferRaw'.<br/><br/></summary>
	[Serializable]
	public class TelbelixTransferRawEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid = false;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static TelbelixTransferRawEntity()
		{
			// The static tables must exist before any instance hands them out through
			// CustomProperties or FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}


		/// <summary>Initializes a new instance of the <see cref="TelbelixTransferRawEntity"/> class.</summary>
		public TelbelixTransferRawEntity():base("TelbelixTransferRawEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="TelbelixTransferRawEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TelbelixTransferRawEntity(IEntityFields2 fields):base("TelbelixTransferRawEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="TelbelixTransferRawEntity"/> class using a custom validator object derived from IValidator.</summary>
		/// <param name="validator">Custom validator object, instance of a class derived from IValidator</param>
		public TelbelixTransferRawEntity(IValidator validator):base("TelbelixTransferRawEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary>Initializes a new instance of the <see cref="TelbelixTransferRawEntity"/> class.</summary>
		/// <param name="accountCode">PK value for TelbelixTransferRaw which data should be fetched into this TelbelixTransferRaw object</param>
		/// <param name="id">PK value for TelbelixTransferRaw which data should be fetched into this TelbelixTransferRaw object</param>
		/// <param name="reference">PK value for TelbelixTransferRaw which data should be fetched into this TelbelixTransferRaw object</param>
		/// <param name="voucher">PK value for TelbelixTransferRaw which data should be fetched into this TelbelixTransferRaw object</param>
		/// <param name="vsmtdate">PK value for TelbelixTransferRaw which data should be fetched into this TelbelixTransferRaw object</param>
		/// <param name="vsmtfileName">PK value for TelbelixTransferRaw which data should be fetched into this TelbelixTransferRaw object</param>
		public TelbelixTransferRawEntity(System.String accountCode, System.String id, System.String reference, System.String voucher, System.DateTime vsmtdate, System.String vsmtfileName):base("TelbelixTransferRawEntity")
		{
			// The six key values are set only after the entity is initialised empty. Nothing is
			// fetched here, so the entity stays new until a separate fetch or save.
			InitClassEmpty(null, null);
			this.AccountCode = accountCode;
			this.Id = id;
			this.Reference = reference;
			this.Voucher = voucher;
			// Vsmtdate is part of the key and is a non-nullable DateTime, so a default value of
			// 0001-01-01 is accepted here as a key value.
			this.Vsmtdate = vsmtdate;
			this.VsmtfileName = vsmtfileName;
		}
		/// <summary>Initializes a new instance of the <see cref="TelbelixTransferRawEntity"/> class.</summary>
		/// <param name="accountCode">PK value for TelbelixTransferRaw which data should be fetched into this TelbelixTransferRaw object</param>
		/// <param name="id">PK value for TelbelixTransferRaw which data should be fetched into this TelbelixTransferRaw object</param>
		/// <param name="reference">PK value for TelbelixTransferRaw which data should be fetched into this TelbelixTransferRaw object</param>
		/// <param name="voucher">PK value for TelbelixTransferRaw which data should be fetched into this TelbelixTransferRaw object</param>
		/// <param name="vsmtdate">PK value for TelbelixTransferRaw which data should be fetched into this TelbelixTransferRaw object</param>
		/// <param name="vsmtfileName">PK value for TelbelixTransferRaw which data should be fetched into this TelbelixTransferRaw object</param>
		/// <param name="validator">Custom validator object, instance of a class derived from IValidator</param>
		public TelbelixTransferRawEntity(System.String accountCode, System.String id, System.String reference, System.String voucher, System.DateTime vsmtdate, System.String vsmtfileName, IValidator validator):base("TelbelixTransferRawEntity")
		{
			InitClassEmpty(validator, null);
			this.AccountCode = accountCode;
			this.Id = id;
			this.Reference = reference;
			this.Voucher = voucher;
			this.Vsmtdate = vsmtdate;
			this.VsmtfileName = vsmtfileName;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TelbelixTransferRawEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base class restores the fields itself. Only the other
			// modes need the field metadata fixed up again after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property which is the 'one' side of the relation.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations the entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the list of relations for</param>
		/// <returns>A RelationCollection object with all the relations for the field specified or an empty collection if the field has no relations.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return TelbelixTransferRawEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the list of relations for</param>
		/// <returns>An empty RelationCollection, as this entity has no relations.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new, empty collection is returned on every call, so callers may change it without
			// affecting other callers.
			return new RelationCollection();
		}

		/// <summary>Checks whether the property specified represents a one-way relation.</summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>true if the property represents a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name asks about the entity as a whole. This entity has no
					// one-way relations of its own, so the answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to entity specified by the parameter entity. It sets the entity (the one-part) related to this entity (the many part)</summary>
		/// <param name="relatedEntity">Entity which is the related entity of this entity, and has to be set.</param>
		/// <param name="fieldName">Name of the field in this entity which represents the related entity.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which points to the entity specified by the parameter entity.</summary>
		/// <param name="relatedEntity">Entity which is the related entity of this entity, and has to be unset.</param>
		/// <param name="fieldName">Name of the field in this entity which represents the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on (so entities referenced by FK fields in this entity)</summary>
		/// <returns>List with all referenced entity instances this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity (so with current entity as target of the relation)</summary>
		/// <returns>List with all entity instances which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Creates a collection containing all collection object currently referenced by this entity.</summary>
		/// <returns>List with entity collection objects referenced by this entity, collections are not empty.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Adds the data of this entity to the serialization info.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets a collection with all the relations of this entity. This is a helper function for database independent queries, execute queries using this entity (recursively) </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TelbelixTransferRawRelations().GetAllRelations();
		}

		/// <summary> Creates the entity factory</summary>
		/// <returns>factory instance to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TelbelixTransferRawEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Indicates if this entity has at least one member entity collection populated.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the data of all the related entity properties to an array. This can be used for preserving state for generated properties.</summary>
		/// <returns>the data of all the related entity properties to an array.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Setup the Custom Properties hashtables for self and the fields</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
						// Each field gets its own empty map. The shared variable only holds the
						// newest one, so the variable being reused for each field has no effect.
						// Adding the same field name twice would throw in the static constructor
						// and make the type unusable.
						Dictionary<string, string> fieldHashtable;
			_fieldsCustomProperties.Add("AccNameSun", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("AccountCode", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("AccPeriod", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Amended", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Amount", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("BaseAmount", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("BookingOffice", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ClientReference1", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ClientReference2", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ClientReference3", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CmpCoyId", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CmpId", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CmpName", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CompanyCount", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CompanyName", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CostCentre", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CoyId", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Created", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Currency", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("DC", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("DocumentName", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Id", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("InvoiceDate", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("LineType", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("ManagingOffice", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Narrative", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Nationality", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Pnrcode", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Rank", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Reason", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Reference", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Row", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Status", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("TransferFileName", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("TravelDate", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VesselAccount", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Voucher", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Vsmtdate", fieldHashtable = new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VsmtfileName", fieldHashtable = new Dictionary<string, string>());
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TelbelixTransferRawEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields that are passed in are used as they are. Otherwise a fresh field set is
			// created, which marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members and dependency injection are set up after the fields and validator are
			// assigned, so injected code can already see both.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations factory.</summary>
		/// <value>The relations factory.</value>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.TelbelixTransferRawRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TelbelixTransferRawRelations(); } }

		/// <summary>Gets the custom properties for this entity</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }

		/// <summary>Gets the custom properties for this entity</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return TelbelixTransferRawEntity.CustomProperties;} }
		
		/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return TelbelixTransferRawEntity.FieldsCustomProperties;} }
		
		/// <summary>The AccNameSun property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."AccNameSun".<br/>Table field type characteristics (type, precision, scale, length): CHAR(40, 0, 0, 40).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccNameSun
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.AccNameSun, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.AccNameSun, value); }
		}

		/// <summary>The AccountCode property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."AccountCode".<br/>Table field type characteristics (type, precision, scale, length): CHAR(15, 0, 0, 15).<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AccountCode
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.AccountCode, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.AccountCode, value); }
		}

		/// <summary>The AccPeriod property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."AccPeriod".<br/>Table field type characteristics (type, precision, scale, length): CHAR(15, 0, 0, 15).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AccPeriod
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.AccPeriod, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.AccPeriod, value); }
		}

		/// <summary>The Amended property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Amended".<br/>Table field type characteristics (type, precision, scale, length): SmallInt(5, 0, 0, 2).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int16> Amended
		{
			// Nullable fields are read without a default, so an unset value reads as null and not
			// zero.
			get { return (Nullable<System.Int16>)GetValue((int)TelbelixTransferRawFieldIndex.Amended, false); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Amended, value); }
		}

		/// <summary>The Amount property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Amount".<br/>Table field type characteristics (type, precision, scale, length): Numeric(6, 15, 2, 17).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> Amount
		{
			// The column holds two decimal places. Extra digits are left to the database to handle
			// when the row is written.
			get { return (Nullable<System.Decimal>)GetValue((int)TelbelixTransferRawFieldIndex.Amount, false); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Amount, value); }
		}

		/// <summary>The BaseAmount property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."BaseAmount".<br/>Table field type characteristics (type, precision, scale, length): Numeric(6, 15, 2, 17).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> BaseAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)TelbelixTransferRawFieldIndex.BaseAmount, false); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.BaseAmount, value); }
		}

		/// <summary>The BookingOffice property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."BookingOffice".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BookingOffice
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.BookingOffice, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.BookingOffice, value); }
		}

		/// <summary>The ClientReference1 property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."ClientReference1".<br/>Table field type characteristics (type, precision, scale, length): CHAR(10, 0, 0, 10).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ClientReference1
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.ClientReference1, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.ClientReference1, value); }
		}

		/// <summary>The ClientReference2 property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."ClientReference2".<br/>Table field type characteristics (type, precision, scale, length): CHAR(10, 0, 0, 10).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ClientReference2
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.ClientReference2, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.ClientReference2, value); }
		}

		/// <summary>The ClientReference3 property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."ClientReference3".<br/>Table field type characteristics (type, precision, scale, length): CHAR(10, 0, 0, 10).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ClientReference3
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.ClientReference3, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.ClientReference3, value); }
		}

		/// <summary>The CmpCoyId property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."CmpCoyId".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpCoyId
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.CmpCoyId, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.CmpCoyId, value); }
		}

		/// <summary>The CmpId property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): Char(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.CmpId, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.CmpId, value); }
		}

		/// <summary>The CmpName property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."CmpName".<br/>Table field type characteristics (type, precision, scale, length): Char(50, 0, 0, 50).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpName
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.CmpName, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.CmpName, value); }
		}

		/// <summary>The CompanyCount property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."CompanyCount".<br/>Table field type characteristics (type, precision, scale, length): SmallInt(5, 0, 0, 2).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int16> CompanyCount
		{
			get { return (Nullable<System.Int16>)GetValue((int)TelbelixTransferRawFieldIndex.CompanyCount, false); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.CompanyCount, value); }
		}

		/// <summary>The CompanyName property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."CompanyName".<br/>Table field type characteristics (type, precision, scale, length): CHAR(35, 0, 0, 35).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CompanyName
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.CompanyName, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.CompanyName, value); }
		}

		/// <summary>The CostCentre property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."CostCentre".<br/>Table field type characteristics (type, precision, scale, length): CHAR(5, 0, 0, 5).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CostCentre
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.CostCentre, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.CostCentre, value); }
		}

		/// <summary>The CoyId property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): Char(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.CoyId, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.CoyId, value); }
		}

		/// <summary>The Created property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Created".<br/>Table field type characteristics (type, precision, scale, length): DateTime(11, 0, 0, 23).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> Created
		{
			get { return (Nullable<System.DateTime>)GetValue((int)TelbelixTransferRawFieldIndex.Created, false); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Created, value); }
		}

		/// <summary>The Currency property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Currency".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Currency
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.Currency, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Currency, value); }
		}

		/// <summary>The DC property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."DC".<br/>Table field type characteristics (type, precision, scale, length): CHAR(1, 0, 0, 1).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DC
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.DC, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.DC, value); }
		}

		/// <summary>The DocumentName property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."DocumentName".<br/>Table field type characteristics (type, precision, scale, length): CHAR(10, 0, 0, 10).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DocumentName
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.DocumentName, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.DocumentName, value); }
		}

		/// <summary>The Id property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Id".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.Id, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Id, value); }
		}

		/// <summary>The InvoiceDate property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."InvoiceDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime(11, 0, 0, 23).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> InvoiceDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)TelbelixTransferRawFieldIndex.InvoiceDate, false); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.InvoiceDate, value); }
		}

		/// <summary>The LineType property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."LineType".<br/>Table field type characteristics (type, precision, scale, length): CHAR(2, 0, 0, 2).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String LineType
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.LineType, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.LineType, value); }
		}

		/// <summary>The ManagingOffice property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."ManagingOffice".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ManagingOffice
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.ManagingOffice, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.ManagingOffice, value); }
		}

		/// <summary>The Narrative property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Narrative".<br/>Table field type characteristics (type, precision, scale, length): CHAR(69, 0, 0, 69).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Narrative
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.Narrative, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Narrative, value); }
		}

		/// <summary>The Nationality property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Nationality".<br/>Table field type characteristics (type, precision, scale, length): CHAR(3, 0, 0, 3).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Nationality
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.Nationality, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Nationality, value); }
		}

		/// <summary>The Pnrcode property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Pnrcode".<br/>Table field type characteristics (type, precision, scale, length): CHAR(7, 0, 0, 7).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Pnrcode
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.Pnrcode, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Pnrcode, value); }
		}

		/// <summary>The Rank property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Rank".<br/>Table field type characteristics (type, precision, scale, length): CHAR(32, 0, 0, 32).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Rank
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.Rank, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Rank, value); }
		}

		/// <summary>The Reason property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Reason".<br/>Table field type characteristics (type, precision, scale, length): CHAR(20, 0, 0, 20).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Reason
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.Reason, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Reason, value); }
		}

		/// <summary>The Reference property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Reference".<br/>Table field type characteristics (type, precision, scale, length): CHAR(6, 0, 0, 6).<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String Reference
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.Reference, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Reference, value); }
		}

		/// <summary>The Row property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Row".<br/>Table field type characteristics (type, precision, scale, length): SmallInt(5, 0, 0, 2).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int16> Row
		{
			get { return (Nullable<System.Int16>)GetValue((int)TelbelixTransferRawFieldIndex.Row, false); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Row, value); }
		}

		/// <summary>The Status property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Status".<br/>Table field type characteristics (type, precision, scale, length): SmallInt(5, 0, 0, 2).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int16> Status
		{
			get { return (Nullable<System.Int16>)GetValue((int)TelbelixTransferRawFieldIndex.Status, false); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Status, value); }
		}

		/// <summary>The TransferFileName property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."TransferFileName".<br/>Table field type characteristics (type, precision, scale, length): VarChar(100, 0, 0, 100).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TransferFileName
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.TransferFileName, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.TransferFileName, value); }
		}

		/// <summary>The TravelDate property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."TravelDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime(11, 0, 0, 23).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> TravelDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)TelbelixTransferRawFieldIndex.TravelDate, false); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.TravelDate, value); }
		}

		/// <summary>The VesselAccount property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."VesselAccount".<br/>Table field type characteristics (type, precision, scale, length): CHAR(8, 0, 0, 8).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesselAccount
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.VesselAccount, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.VesselAccount, value); }
		}

		/// <summary>The Voucher property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Voucher".<br/>Table field type characteristics (type, precision, scale, length): CHAR(17, 0, 0, 17).<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String Voucher
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.Voucher, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Voucher, value); }
		}

		/// <summary>The Vsmtdate property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."Vsmtdate".<br/>Table field type characteristics (type, precision, scale, length): DateTime(11, 0, 0, 23).<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.DateTime Vsmtdate
		{
			// The true flag asks for the type's default value when the field holds no value, so an
			// unset key date reads as DateTime.MinValue and not null.
			get { return (System.DateTime)GetValue((int)TelbelixTransferRawFieldIndex.Vsmtdate, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.Vsmtdate, value); }
		}

		/// <summary>The VsmtfileName property of the Entity TelbelixTransferRaw<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TelbelixTransferRaw"."VsmtfileName".<br/>Table field type characteristics (type, precision, scale, length): VarChar(20, 0, 0, 20).<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VsmtfileName
		{
			get { return (System.String)GetValue((int)TelbelixTransferRawFieldIndex.VsmtfileName, true); }
			set { SetValue((int)TelbelixTransferRawFieldIndex.VsmtfileName, value); }
		}

		/// <summary>Returns false, the inheritance hierarchy this entity is in is not in an inheritance hierarchy.<br/><br/></summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns false as this entity is not a subtype in an inheritance structure.<br/><br/></summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the LLBLGen Pro runtime's type value for this entity, which is 339.<br/><br/></summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TelbelixTransferRawEntity; } }

		#endregion

		/// <summary>Overrides the method called after the entity is initialized if it's new.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary> Event which is raised when state of query validation has changed.</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary> Gets and sets if this entity is valid.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change of state. Setting the same value twice
				// raises nothing.
				if(!_isValid.Equals(value))
				{
					_isValid = value;
					if(null != ValidationChanged)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>Validats this entity. Invalid fields are being marked as such.</summary>
		public bool ValidateThis()
		{
			foreach(var action in _validationRules)
			{
				// Each rule returns an error text, and null or empty means the field passed. A
				// rule that passes does not remove an error set earlier on the same key.
				var result = action.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// The rule's key is used as the field name, so it has to match a field name
					// for the error to land on that field.
					SetEntityFieldError(action.Key, result, false);
					// Raising the change for the field lets bound views pick up and show the new
					// error.
					OnPropertyChanged(action.Key);
				}
			}
			// The entity counts as valid only when no field carries a recorded error, whether the
			// rules in this pass set it or something earlier did. A null error map also counts as
			// valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator each time this runs, so a
			// registration for IContextUserService must be in place before any save that is not
			// bypassed.
			var contextUserName = ServiceLocator.Current.GetInstance<IContextUserService>();
			var fields = Fields.GetFieldNames();
			// Columns are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. This includes prefixed names such as
			// one ending in "OrderCreatedOn".
			foreach(var field in fields)
			{
				// The Created columns are set only while the entity is new. Later saves leave them
				// alone.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// guard against some silly attempts
						if (contextUserName.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserName.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				// The Updated columns are stamped on every save, including the first insert, so a
				// new row gets both Created and Updated values.
				if (field.EndsWith("UpdatedBy"))
				{
					// guard against some silly attempts
					if (contextUserName.GetCurrentUser().UserId != null)
					{
						var userid = contextUserName.GetCurrentUser().UserId;
						if (userid != null)
						{
							Fields[field].CurrentValue = userid;
						}
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					// Local server time, the same as CreatedOn. Two calls can differ slightly,
					// because DateTime.Now is read separately for each field.
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// This switch affects only audit stamping. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so any work it does happens before the audit stamping,
			// validation and key generation below.
			base.OnBeforeEntitySave();
			// Audit fields are stamped before validation runs, so any rule that checks the created
			// or updated columns sees the stamped values. Setting ByPassAutoAuditing keeps
			// whatever values the caller put in those columns.
			if (!ByPassAutoAuditing) SetAuditFields();
			// Validation runs on every save, new or existing. A failure throws, which stops the
			// save before a key is generated.
			if (!ValidateThis())
			{
				var result = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						result.Append(Environment.NewLine);
						result.Append(item.Value);
					}
				}
				// The message lists each field error on its own line after a fixed lead-in. If no
				// per-field errors are recorded, only the lead-in is sent.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + result, this);
			}
			/* Automatically create the Id for the Primary Key 
			 */
			if (IsNew)
            {
				// A key is generated only when the entity has exactly one primary key field of
				// type string whose value is still null. Any other key shape is left to the caller
				// to fill in before saving.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator first decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes on with whatever the database does with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var GeneratedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = GeneratedKey;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Lets outside code, such as checks that involve other entities, attach an error to a
		/// field of this entity. The error counts in the next ValidateThis, because that method
		/// reads all recorded errors.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
