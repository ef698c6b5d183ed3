using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChartDetailAuditLog'.<br/><br/></summary>
	[Serializable]
	public class ChartDetailAuditLogEntity : CommonEntityBase
	{
	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ChartDetailAuditLogEntity()
		{
			// Runs once per AppDomain, before any instance is created, so the static dictionaries
			// are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="ChartDetailAuditLogEntity"/> class.</summary>
		public ChartDetailAuditLogEntity() : base("ChartDetailAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary>Initializes a new instance of the <see cref="ChartDetailAuditLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ChartDetailAuditLogEntity(IEntityFields2 fields) : base("ChartDetailAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="ChartDetailAuditLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ChartDetailAuditLogEntity</param>
		public ChartDetailAuditLogEntity(IValidator validator) : base("ChartDetailAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ChartDetailAuditLogEntity"/> class.</summary>
		/// <param name="accountId">PK value for ChartDetailAuditLog which data should be fetched into this ChartDetailAuditLog object</param>
		/// <param name="chdId">PK value for ChartDetailAuditLog which data should be fetched into this ChartDetailAuditLog object</param>
		public ChartDetailAuditLogEntity(System.String accountId, System.String chdId) : base("ChartDetailAuditLogEntity")
		{
			// The key values are assigned after the fields are created. Setting them before
			// InitClassEmpty would write into fields that do not exist yet.
			InitClassEmpty(null, null);
			this.AccountId = accountId;
			this.ChdId = chdId;
		}

		/// <summary>Initializes a new instance of the <see cref="ChartDetailAuditLogEntity"/> class.</summary>
		/// <param name="accountId">PK value for ChartDetailAuditLog which data should be fetched into this ChartDetailAuditLog object</param>
		/// <param name="chdId">PK value for ChartDetailAuditLog which data should be fetched into this ChartDetailAuditLog object</param>
		/// <param name="validator">The custom validator object for this ChartDetailAuditLogEntity</param>
		public ChartDetailAuditLogEntity(System.String accountId, System.String chdId, IValidator validator) : base("ChartDetailAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.AccountId = accountId;
			this.ChdId = chdId;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ChartDetailAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization no fixup is run, which the framework handles itself.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Fixup for entity class hierarchy.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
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


		/// <summary>Gets the relations this entity has for a particular field (used for resolving field to relation for sorting across relations)</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>a relationcollection with the relations the fieldname is a member of.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations this entity has for a particular field (used for resolving field to relation for sorting across relations), static version</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>a relationcollection with the relations the fieldname is a member of.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation between the entity and the related object is a one way relation. It is a one way relation when
		/// the relation is actually a m:1 / 1:1 relation where the entity in the relation is the 'FK' side of the relationship. The related
		/// object then always is the 'PK' side of the relationship. This method always returns false (so the relation is never a one-way relation)
		/// for all relations except the m:1/1:1 relations.</summary>
		/// <param name="propertyName">Name of the property for which the relation to check for is a one-way relation.</param>
		/// <returns>
		///     <br/>
		/// True if the relation between the passed in property name is a one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
				break;
			}
			// No relations are listed, so the answer always comes from the base.
			return ((numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">The entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		/// <summary>Gets all related entities which depend on the entity of this instance. Only entities which represent the 'many' part of a
		/// 1:n relation are considered here.</summary>
		/// <returns>A list with all instances of related entities which depend on the entity of this instance via their foreign key fields.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related entities on which the entity of this instance depends on. Only entities which represent the 'one'
		/// side of an m:1 or 1:1 relation are considered here.</summary>
		/// <returns>A list with all instances of related entities on which entity of this instance depends on via their foreign key fields.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets the list of member entity collections, for deep save actions.</summary>
		/// <returns>List with references to member entity collections. Not for external calling.</returns>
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

		/// <summary>Gets all relations of the ChartDetailAuditLogEntity</summary>
		/// <returns>A list of all relations of the entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ChartDetailAuditLogRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ChartDetailAuditLogEntityFactory));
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
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary>This function sets up the custom properties hashtable.</summary>
		private static void SetupCustomPropertyHashtables()
		{
            // All entries start empty. Each mapped field gets its own dictionary, so the name
            // lookup never misses for a mapped field.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each name must be unique, because Add throws on a duplicate and that would fail the
			// static constructor and make the type unusable.
			_fieldsCustomProperties.Add("AccOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccReportLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccReportSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Aux", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxClaims", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxGen1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxGen2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxGen3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxSeasonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Bank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BdpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Budget", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudgetNode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudgetSuffix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalcType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdHfmc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdHfmc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrewAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Currency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurrencyType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DebtorsAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeprecAccumAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeprecChgAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeprecRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeprecType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExceptCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FixedAsset", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Inactive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Level", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtherBudgetNode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Parent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Posting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PurchaseOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rechargeable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReportDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RevalExch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalesInvAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Spare3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Spare4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TCharter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Update", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesselSubAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyAccGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Voyage", fieldHashtable);
		}

		#endregion




		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gives a fresh, empty field set for a new entity. A supplied
			// set is used as-is.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected
			// members can rely on both.
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Returns the relations of ChartDetailAuditLogEntity as a property of this entity, making it tunnel thru the available relations</summary> 
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ChartDetailAuditLogRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ChartDetailAuditLogRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ChartDetailAuditLogEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary of name-value pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ChartDetailAuditLogEntity.FieldsCustomProperties;}
		}

		/// <summary> The AccOrder property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."AccOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> AccOrder
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartDetailAuditLogFieldIndex.AccOrder, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.AccOrder, value); }
		}

		/// <summary> The AccountId property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."AccountId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AccountId
		{
			// The key is set through the constructor or by the caller. The key generator in
			// OnBeforeEntitySave never fills it, because the key has two fields.
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.AccountId, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.AccountId, value); }
		}

		/// <summary> The AccReportLevel property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."AccReportLevel".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> AccReportLevel
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartDetailAuditLogFieldIndex.AccReportLevel, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.AccReportLevel, value); }
		}

		/// <summary> The AccReportSequence property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."AccReportSequence".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> AccReportSequence
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartDetailAuditLogFieldIndex.AccReportSequence, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.AccReportSequence, value); }
		}

		/// <summary> The Aux property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Aux".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Aux
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.Aux, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Aux, value); }
		}

		/// <summary> The AuxClaims property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."AuxClaims".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> AuxClaims
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.AuxClaims, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.AuxClaims, value); }
		}

		/// <summary> The AuxGen1 property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."AuxGen1".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> AuxGen1
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.AuxGen1, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.AuxGen1, value); }
		}

		/// <summary> The AuxGen2 property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."AuxGen2".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> AuxGen2
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.AuxGen2, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.AuxGen2, value); }
		}

		/// <summary> The AuxGen3 property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."AuxGen3".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> AuxGen3
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.AuxGen3, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.AuxGen3, value); }
		}

		/// <summary> The AuxNationality property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."AuxNationality".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> AuxNationality
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.AuxNationality, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.AuxNationality, value); }
		}

		/// <summary> The AuxRank property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."AuxRank".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> AuxRank
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.AuxRank, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.AuxRank, value); }
		}

		/// <summary> The AuxSeasonal property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."AuxSeasonal".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> AuxSeasonal
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.AuxSeasonal, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.AuxSeasonal, value); }
		}

		/// <summary> The AuxVessel property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."AuxVessel".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> AuxVessel
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.AuxVessel, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.AuxVessel, value); }
		}

		/// <summary> The Bank property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Bank".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte Bank
		{
			// A non-nullable byte. Reading it while the field is still null can fail the cast, so
			// set a value before reading it on a new entity.
			get { return (System.Byte)GetValue((int)ChartDetailAuditLogFieldIndex.Bank, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Bank, value); }
		}

		/// <summary> The BdpId property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."BDP_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BdpId
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.BdpId, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.BdpId, value); }
		}

		/// <summary> The Budget property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Budget".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte Budget
		{
			get { return (System.Byte)GetValue((int)ChartDetailAuditLogFieldIndex.Budget, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Budget, value); }
		}

		/// <summary> The BudgetNode property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."BudgetNode".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> BudgetNode
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.BudgetNode, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.BudgetNode, value); }
		}

		/// <summary> The BudgetSuffix property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."BudgetSuffix".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> BudgetSuffix
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.BudgetSuffix, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.BudgetSuffix, value); }
		}

		/// <summary> The CalcType property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."CalcType".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CalcType
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.CalcType, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.CalcType, value); }
		}

		/// <summary> The ChdHfmc1 property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."ChdHFMC1".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdHfmc1
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.ChdHfmc1, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.ChdHfmc1, value); }
		}

		/// <summary> The ChdHfmc3 property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."ChdHFMC3".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdHfmc3
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.ChdHfmc3, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.ChdHfmc3, value); }
		}

		/// <summary> The ChdId property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."ChdID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ChdId
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.ChdId, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.ChdId, value); }
		}

		/// <summary> The ChhId property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."ChhID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.ChhId, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.ChhId, value); }
		}

		/// <summary> The CrewAcc property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."CrewAcc".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte CrewAcc
		{
			get { return (System.Byte)GetValue((int)ChartDetailAuditLogFieldIndex.CrewAcc, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.CrewAcc, value); }
		}

		/// <summary> The Currency property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Currency".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Currency
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.Currency, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Currency, value); }
		}

		/// <summary> The CurrencyType property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."CurrencyType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CurrencyType
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.CurrencyType, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.CurrencyType, value); }
		}

		/// <summary> The DebtorsAcc property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."DebtorsAcc".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> DebtorsAcc
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.DebtorsAcc, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.DebtorsAcc, value); }
		}

		/// <summary> The DeprecAccumAcc property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."DeprecAccumAcc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DeprecAccumAcc
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.DeprecAccumAcc, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.DeprecAccumAcc, value); }
		}

		/// <summary> The DeprecChgAcc property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."DeprecChgAcc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DeprecChgAcc
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.DeprecChgAcc, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.DeprecChgAcc, value); }
		}

		/// <summary> The DeprecRate property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."DeprecRate".<br/>Table field type characteristics (type, precision, scale, length): Real, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Single> DeprecRate
		{
			get { return (Nullable<System.Single>)GetValue((int)ChartDetailAuditLogFieldIndex.DeprecRate, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.DeprecRate, value); }
		}

		/// <summary> The DeprecType property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."DeprecType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DeprecType
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.DeprecType, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.DeprecType, value); }
		}

		/// <summary> The Description property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 45.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.Description, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Description, value); }
		}

		/// <summary> The ExceptCost property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."ExceptCost".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ExceptCost
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.ExceptCost, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.ExceptCost, value); }
		}

		/// <summary> The FixedAsset property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."FixedAsset".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte FixedAsset
		{
			get { return (System.Byte)GetValue((int)ChartDetailAuditLogFieldIndex.FixedAsset, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.FixedAsset, value); }
		}

		/// <summary> The Inactive property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Inactive".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte Inactive
		{
			get { return (System.Byte)GetValue((int)ChartDetailAuditLogFieldIndex.Inactive, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Inactive, value); }
		}

		/// <summary> The Level property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Level".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> Level
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartDetailAuditLogFieldIndex.Level, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Level, value); }
		}

		/// <summary> The OtherBudgetNode property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."OtherBudgetNode".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> OtherBudgetNode
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.OtherBudgetNode, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.OtherBudgetNode, value); }
		}

		/// <summary> The Parent property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Parent".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Parent
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.Parent, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Parent, value); }
		}

		/// <summary> The Posting property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Posting".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Posting
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.Posting, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Posting, value); }
		}

		/// <summary> The PurchaseOrder property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."PurchaseOrder".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte PurchaseOrder
		{
			get { return (System.Byte)GetValue((int)ChartDetailAuditLogFieldIndex.PurchaseOrder, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.PurchaseOrder, value); }
		}

		/// <summary> The Rechargeable property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Rechargeable".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte Rechargeable
		{
			get { return (System.Byte)GetValue((int)ChartDetailAuditLogFieldIndex.Rechargeable, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Rechargeable, value); }
		}

		/// <summary> The ReportDescription property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."ReportDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ReportDescription
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.ReportDescription, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.ReportDescription, value); }
		}

		/// <summary> The RevalExch property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."RevalExch".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte RevalExch
		{
			get { return (System.Byte)GetValue((int)ChartDetailAuditLogFieldIndex.RevalExch, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.RevalExch, value); }
		}

		/// <summary> The Rowguid property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// A non-nullable Guid. A new entity needs a value before save, because the column is
			// not nullable.
			get { return (System.Guid)GetValue((int)ChartDetailAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary> The SalesInvAcc property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."SalesInvAcc".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> SalesInvAcc
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailAuditLogFieldIndex.SalesInvAcc, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.SalesInvAcc, value); }
		}

		/// <summary> The Sequence property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Sequence".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> Sequence
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartDetailAuditLogFieldIndex.Sequence, false); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Sequence, value); }
		}

		/// <summary> The SName property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."SName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SName
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.SName, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.SName, value); }
		}

		/// <summary> The Spare3 property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Spare3".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte Spare3
		{
			get { return (System.Byte)GetValue((int)ChartDetailAuditLogFieldIndex.Spare3, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Spare3, value); }
		}

		/// <summary> The Spare4 property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Spare4".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Spare4
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.Spare4, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Spare4, value); }
		}

		/// <summary> The TCharter property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."TCharter".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte TCharter
		{
			get { return (System.Byte)GetValue((int)ChartDetailAuditLogFieldIndex.TCharter, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.TCharter, value); }
		}

		/// <summary> The Type property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Type".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Type
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.Type, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Type, value); }
		}

		/// <summary> The Update property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Update".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime Update
		{
			// A separate field from UpdatedOn. Its name does not end in UpdatedOn, so
			// SetAuditFields never stamps it.
			get { return (System.DateTime)GetValue((int)ChartDetailAuditLogFieldIndex.Update, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Update, value); }
		}

		/// <summary> The UpdatedBy property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			// This is overwritten on every save unless ByPassAutoAuditing is set. The stored value
			// can hold up to 50 characters.
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime UpdatedOn
		{
			// Overwritten with the local DateTime.Now on every save unless ByPassAutoAuditing is
			// set.
			get { return (System.DateTime)GetValue((int)ChartDetailAuditLogFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.UpdatedOn, value); }
		}

		/// <summary> The UpdateType property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."UpdateType".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UpdateType
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.UpdateType, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.UpdateType, value); }
		}

		/// <summary> The UserName property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."UserName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UserName
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.UserName, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.UserName, value); }
		}

		/// <summary> The VesselSubAcc property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."VesselSubAcc".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte VesselSubAcc
		{
			get { return (System.Byte)GetValue((int)ChartDetailAuditLogFieldIndex.VesselSubAcc, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.VesselSubAcc, value); }
		}

		/// <summary> The VoyAccGroup property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."VoyAccGroup".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VoyAccGroup
		{
			get { return (System.String)GetValue((int)ChartDetailAuditLogFieldIndex.VoyAccGroup, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.VoyAccGroup, value); }
		}

		/// <summary> The Voyage property of the Entity ChartDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetailAuditLog"."Voyage".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte Voyage
		{
			get { return (System.Byte)GetValue((int)ChartDetailAuditLogFieldIndex.Voyage, true); }
			set	{ SetValue((int)ChartDetailAuditLogFieldIndex.Voyage, value); }
		}

		/// <summary>Returns a value indicating which inheritance type (from the point of view of this entity (sub)type) is used.</summary>
		/// <remarks>Is inherited. Each subclass should (re-)implement this property and return their inheritance type.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Indicates whether this entity is a subtype</summary>
		/// <remarks>Is inherited. Each subclass should, only if applicable, (re-)implement this property (return true).</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the type of the entity, as a value of an enum. Mainly for framework internal use.</summary>
		/// <remarks>Is inherited. Each subclass should re-implement this property and return their type specific field from the TypeOfEntity enum.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartDetailAuditLogEntity; }
		}
		

		#region Custom Entity code

		/// <summary> Method which is called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
		/// <summary>
		/// Starts false, so the entity reports invalid until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid = false;
		public bool IsValidEntity
		{
			get {return _isValid;}
			set
			{
				// The event fires only when the value actually flips, so repeated validations with
				// the same outcome raise nothing.
				if(_isValid != value)
				{
					_isValid = value;
					// The handler is read twice without a local copy. This is fine as long as
					// subscribers do not change concurrently.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. Keys must be unique field names, because a duplicate Add throws.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
				
		/// <summary>
		/// Runs every registered rule. A non-empty result is recorded as that field's error, and
		/// change notification is raised so that bound UI updates. Rules that pass do not clear a
		/// field's earlier error, so errors persist until they are cleared elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			// No rules are added in the code shown, so with an empty dictionary the result depends
			// only on errors that were already recorded.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// The false argument is passed through unchanged for every rule.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

	       // The entity is valid only when no per-field errors exist at all, whether or not the
	       // rule loop found anything. A null error dictionary counts as valid.
	       IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
	        return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by matching the end of each field name, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set. On this entity only UpdatedBy and
		/// UpdatedOn match, because no Created fields exist.
		/// </summary>
		private void SetAuditFields()
		{
			// This is resolved from the service locator on every save, so a locator must be
			// configured and must provide IContextUserService, or the save fails here.
			var timeService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place, so UpdatedBy may stay
						// unset even though the column is not nullable.
						if (timeService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = timeService.GetCurrentUser().UserId;
						}
						
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local server time, not UTC, so stored times depend on the
						// server's time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (timeService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = timeService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// The timestamp is taken once per matching field, so two such fields can
					// differ by a few ticks.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>
		/// Not a mapped field, so it is a per-instance switch. Its value is held only in memory.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before the entity is persisted, in this order: audit stamping, then validation,
		/// then key generation. Stamping goes first so that the audit values are already set when
		/// the rules run. Key generation goes last so that no key is assigned to a record that
		/// fails validation and throws.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, UpdatedBy and UpdatedOn keep whatever the caller
			// set. The save also still succeeds if those fields were never set.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// If any error is recorded for any field, the save is aborted with an exception.
			// Errors that were set earlier through SetRelatedEntityFieldError abort the save too,
			// not only the errors produced by the rules.
			if (!ValidateThis())
				
			{
				// The message lists one error per line, with each line taken from the per-field
				// error dictionary. It keeps the dictionary's order, not the order of the rules.
				StringBuilder errors = new StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> pair in base.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(pair.Value);
					}
				}
				// Throwing here stops the save, so nothing after this point runs for an invalid
				// entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// Key generation applies only to new entities.
			if (IsNew)
			{
				// This entity has a two-field key made of AccountId and ChdId, so this count is 2
				// and this branch never runs for it. Both key values must be supplied by the
				// caller, for example through the two-argument constructors.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						// A key the caller already set is never overwritten, and an empty string
						// counts as set.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{

							var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard string
							// key. If it does not, the key stays null and the save goes on.
							if (gen.IsEvraToStandardIdentifier(this))
							{
								var genValue = gen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = genValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code record an error against a field. That error then blocks the next save,
		/// because ValidateThis checks all recorded errors.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion
		
	}
}
