using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrwAssumpWageScaleHdr'.<br/><br/></summary>
	[Serializable]
	public partial class BudgetCrwAssumpWageScaleHdrEntity : CommonEntityBase
	{
		private EntityCollection<BudgetCrwAssumpWageScaleCostEntity> _budgetCrwAssumpWageScaleCosts;
		private CurrencyEntity _currency;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false, so IsValidEntity reads false until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid;
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Each of the twelve mapped fields gets its own empty dictionary keyed by field name.
			// No entity-level or field-level custom property carries a value.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WshCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WshCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WshDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WshEffectiveFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WshId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WshIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WshIsItf", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WshName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WshUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WshUpdatedOn", fieldHashtable);
		}
		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static BudgetCrwAssumpWageScaleHdrEntity()
		{
			// Runs once per application domain, before the first instance or static member of this
			// type is used.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpWageScaleHdrEntity"/> class.</summary>
		public BudgetCrwAssumpWageScaleHdrEntity() : base("BudgetCrwAssumpWageScaleHdrEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpWageScaleHdrEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public BudgetCrwAssumpWageScaleHdrEntity(IEntityFields2 fields) : base("BudgetCrwAssumpWageScaleHdrEntity")
		{
			InitClassEmpty(null, fields); 
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpWageScaleHdrEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpWageScaleHdrEntity</param>
		public BudgetCrwAssumpWageScaleHdrEntity(IValidator validator) : base("BudgetCrwAssumpWageScaleHdrEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpWageScaleHdrEntity"/> class.</summary>
		/// <param name="wshId">PK value for BudgetCrwAssumpWageScaleHdr which data should be fetched into this BudgetCrwAssumpWageScaleHdr object</param>
		public BudgetCrwAssumpWageScaleHdrEntity(System.String wshId) : base("BudgetCrwAssumpWageScaleHdrEntity")
		{
			InitClassEmpty(null, null);
			// This only stores the key value. A key set this way is not null, so
			// OnBeforeEntitySave keeps it instead of generating one.
			this.WshId = wshId;
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpWageScaleHdrEntity"/> class.</summary>
		/// <param name="wshId">PK value for BudgetCrwAssumpWageScaleHdr which data should be fetched into this BudgetCrwAssumpWageScaleHdr object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpWageScaleHdrEntity</param>
		public BudgetCrwAssumpWageScaleHdrEntity(System.String wshId, IValidator validator) : base("BudgetCrwAssumpWageScaleHdrEntity")
		{
			InitClassEmpty(validator, null);
			this.WshId = wshId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">Serialization info to deserialize this entity from.</param>
		/// <param name="context">Streaming context associated with <paramref name="info"/>.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwAssumpWageScaleHdrEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities are not read here. They travel through
			// the member-collection queue methods further down.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._budgetCrwAssumpWageScaleCosts = (EntityCollection<BudgetCrwAssumpWageScaleCostEntity>)info.GetValue("_budgetCrwAssumpWageScaleCosts", typeof(EntityCollection<BudgetCrwAssumpWageScaleCostEntity>));
				this._currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(this._currency!=null)
				{
					// Event handlers are not serialized, so the currency's AfterSave subscription
					// has to be attached again after deserialization.
					this._currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}

		/// <summary>Performs the desync setup when a FK field update is done directly on the FK field. Necessary to be able to perform
		/// proper entity coherency.</summary>
		/// <param name="fieldIndex">Index of the FK field which is being updated.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Writing CurId directly detaches the Currency entity and signals it. The FK is not
			// reset, so the newly written CurId stands.
			switch((BudgetCrwAssumpWageScaleHdrFieldIndex)fieldIndex)
			{
				case BudgetCrwAssumpWageScaleHdrFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by convenience methods to set the related entity. If the propertyname specifies a collection, the entity will be added to that collection</remarks>
		protected override void SetRelatedEntityProperty(string  propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					this.BudgetCrwAssumpWageScaleCosts.Add((BudgetCrwAssumpWageScaleCostEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// Gets the <see cref="RelationCollection"/> index which represents the relations (as .NET expressions) this
		/// type has to fields in another type which represents a PK/FK relationship. 
		/// </summary>
		/// <param name="fieldName">Name of the field of which we want the relation collection for</param>
		/// <returns>The RelationCollection.ToArray[index] containing the relations (as .NET expressions) this type has to fields
		/// in another type which represents a PK/FK relationship.</returns>
		/// <remarks>Is a wrapper for the GetRelationsForField method. </remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return BudgetCrwAssumpWageScaleHdrEntity.GetRelationsForField(fieldName);
		}
		/// <summary> Gets the relations this type has for the field specified</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		/// <returns>Collection with one or more IEntityRelation objects, which represent the relations this type has
		/// with the target entities for the specified field.</returns>
		/// <remarks>Is a static function instead of a member function to be able to use it in the PrefetchPath "exposing" functions</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				// The prefetch path properties take element [0] of this result. Renaming either
				// case string leaves the collection empty, and that indexing then fails.
				case "Currency":
					relations.Add(BudgetCrwAssumpWageScaleHdrEntity.Relations.CurrencyEntityUsingCurId);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					relations.Add(BudgetCrwAssumpWageScaleHdrEntity.Relations.BudgetCrwAssumpWageScaleCostEntityUsingWshId);
					break;
				// An unknown field name gives an empty collection, never null.
				default:
					break;
			}
			return relations;
		}

		/// <summary> Checks through checking one to two relations if this entity is related to the PropertyName entity
		/// If more than two one to two relationships are present in the entity for the same related entity, propertyName can be supplied to identify the correct one.</summary>
		/// <param name="propertyName">The property name of the relation to check.</param>
		/// <returns>True if a init call has to be made. </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfInitCalls = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfInitCalls > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the passed in relatedEntity for the specified fieldname at the right entity field(s). Low level mechanism, is used
		/// by e.g. synchronization</summary>
		/// <param name="relatedEntity">Entity which contains the fields to set back the fieldsToSetBack to </param>
		/// <param name="fieldName">Name of the field which represents the relation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Currency":
					this.SetupSyncCurrency(relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					this.BudgetCrwAssumpWageScaleCosts.Add((BudgetCrwAssumpWageScaleCostEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the property with the PropertyName specified. If it's a 1:1 relation, the property is single, otherwise it's a collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field the related entity is mapped on.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to indicate that the called entity (related entity) should update its m:1 collections for correct entity removal.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Currency":
					// Unsetting Currency also resets CurId. The currency is not signalled, because
					// the unset call comes from that side of the relation.
					DesetupSyncCurrency(false, true);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpWageScaleCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on for saving. This are all entities which are the target
		/// of the foreign keys which are defined in the fields of this entity.</summary>
		/// <returns>List with all entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity. This is the counter part of the GetDependingRelatedEntities, which returns
		/// all entities depending on another entity.</summary>
		/// <returns>List with all entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._currency!=null)
			{
				toReturn.Add(this._currency);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of all EntityCollections this Entity contains. The entity collections are collected as IEntityCollection2 objects.</summary>
		/// <returns>Collection with all the entity collections this entity has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetCrwAssumpWageScaleCosts);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, is written as null.
				// After deserialization the field may then be null, and the property getter
				// creates a fresh collection.
				info.AddValue("_budgetCrwAssumpWageScaleCosts", ((_budgetCrwAssumpWageScaleCosts!=null) && (_budgetCrwAssumpWageScaleCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpWageScaleCosts:null);
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Only available when the element's custom properties contained at least one custom property</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleHdrEntityFactory));
		}

		#region Class Property Declarations
		/// <summary>Gets / sets the value of the CurId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpWageScaleHdr.CurId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.CurId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.CurId, value); }
		}
		/// <summary>Gets / sets the value of the Rowguid property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpWageScaleHdr.Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets / sets the value of the WshCreatedBy property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpWageScaleHdr.WshCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WshCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshCreatedBy, value); }
		}
		/// <summary>Gets / sets the value of the WshCreatedOn property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpWageScaleHdr.WshCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WshCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshCreatedOn, value); }
		}
		/// <summary>Gets / sets the value of the WshDesc property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpWageScaleHdr.WshDesc"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WshDesc
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshDesc, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshDesc, value); }
		}
		/// <summary>Gets / sets the value of the WshEffectiveFrom property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpWageScaleHdr.WshEffectiveFrom"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WshEffectiveFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshEffectiveFrom, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshEffectiveFrom, value); }
		}
		/// <summary>Gets / sets the value of the WshId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpWageScaleHdr.WshId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String WshId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshId, value); }
		}
		/// <summary>Gets / sets the value of the WshIsActive property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpWageScaleHdr.WshIsActive"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> WshIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshIsActive, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshIsActive, value); }
		}
		/// <summary>Gets / sets the value of the WshIsItf property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpWageScaleHdr.WshIsItf"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> WshIsItf
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshIsItf, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshIsItf, value); }
		}
		/// <summary>Gets / sets the value of the WshName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpWageScaleHdr.WshName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WshName
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshName, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshName, value); }
		}
		/// <summary>Gets / sets the value of the WshUpdatedBy property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpWageScaleHdr.WshUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WshUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshUpdatedBy, value); }
		}
		/// <summary>Gets / sets the value of the WshUpdatedOn property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpWageScaleHdr.WshUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WshUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleHdrFieldIndex.WshUpdatedOn, value); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetCrwAssumpWageScaleCostEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and this entity exists in the database, this property will perform a fetch of the related entities first.</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpWageScaleCostEntity))]
		public virtual EntityCollection<BudgetCrwAssumpWageScaleCostEntity> BudgetCrwAssumpWageScaleCosts
		{
			// Created on first access, so _budgetCrwAssumpWageScaleCosts stays null until this
			// getter or deserialization fills it.
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpWageScaleCostEntity, BudgetCrwAssumpWageScaleCostEntityFactory>("BudgetCrwAssumpWageScaleHdr", true, false, ref _budgetCrwAssumpWageScaleCosts); }
		}
		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			// During deserialization the sync is set up directly, without the navigator that would
			// update the currency's side of the relation.
			set { if(this.IsDeserializing) { SetupSyncCurrency(value);} else { SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpWageScaleHdrs", "Currency", _currency, true); } }
		}
		#endregion
		
		#region Custom Entity code

		/// <summary>Gets the inheritance hierarchy type of this entity. If the returned value is 'TargetPerEntityHierarchy', a field which represents
		/// the type value is defined in the fields of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype within an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Gets the type of the entity during runtime.</summary>
		/// <remarks>For pure stand alone entities, the value is 439 (or the linked enum value in <see cref="EvraTo.DataServices.ShipSure.DAL.EntityType"/>
		/// ). For entities in a hierarchies, it returns the value of the TypeDiscriminatorValue of the EntityInheritanceInfoAttribute of 
		/// the stand alone concretion of the queried entity type.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.BudgetCrwAssumpWageScaleHdrEntity;}
		}


        #endregion
		/// <summary>Constructs a PrefetchPathElement2 object which 'exposes' a path of prefetch hops. For this entity it exposes the following relations, as target entities: BudgetCrwAssumpWageScaleCostEntity, CurrencyEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleCosts { get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpWageScaleCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleCostEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>Constructs a PrefetchPathElement2 object which 'exposes' a path of prefetch hops. For this entity it exposes the following relations, as target entities: BudgetCrwAssumpWageScaleCostEntity, CurrencyEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>
		/// Relations object, returned as a child object of the corresponding entity.
		/// </summary>
		/// <returns></returns>
		public static RelationClasses.BudgetCrwAssumpWageScaleHdrRelations Relations 
		{ 
			// A new relations object is built on every access.
			get { return new RelationClasses.BudgetCrwAssumpWageScaleHdrRelations(); } 
		}

		/// <summary> Returns Custom Properties</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return BudgetCrwAssumpWageScaleHdrEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this Entity type</summary>
		/// <remarks>Only available when the element's custom properties contained at least one custom property</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties of the Fields of this type</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return BudgetCrwAssumpWageScaleHdrEntity.FieldsCustomProperties;}
		}
		
		#region Custom Methods
		private void InitClassMembers()
		{
			// **** Aspect Inject 
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		
		/// <summary>Desets / desynchronizes the previously set Currency entity.</summary>
		/// <param name="signalRelatedEntity">If set to true, Currency entity will be signalled to desync this entity, otherwise it won't</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the previously set Currency entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleHdrRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpWageScaleHdrs", resetFKFields, new int[] { (int)BudgetCrwAssumpWageScaleHdrFieldIndex.CurId } );
			_currency = null;
		}


		/// <summary>Setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids detaching and
			// re-attaching the same currency.
			if(_currency!=relatedEntity)
			{		
				// The old currency is detached and signalled, and CurId is reset, before the new
				// one is attached and syncs CurId from it.
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleHdrRelations.CurrencyEntityUsingCurIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for signalling BudgetCrwAssumpWageScaleHdrEntity that a property changed on a related entity</summary>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists. Fields and Validator are then assigned
			// before member setup, so injected dependencies can rely on both.
			OnInitializing();
			// A null fields argument means a fresh field set is created. Passed fields are used as
			// they are.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		
        /// <summary>
        /// Returns a list of the related entities.
        /// </summary>
        /// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwAssumpWageScaleHdrRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves all related entities of type 'BudgetCrwAssumpWageScaleCostEntity' using relation 'BudgetCrwAssumpWageScaleHdrEntityUsingWshIdStatic'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleCosts()
		{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// Uses the current WshId. On a new entity the key may still be null until
		// OnBeforeEntitySave generates it, so build this bucket after saving.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpWageScaleCostFields.WshId, null, ComparisonOperator.Equal, this.WshId));
			return bucket;
		}
		/// <summary>Retrieves all related entities of type 'CurrencyEntity' using relation 'BudgetCrwAssumpWageScaleHdrEntityUsingCurIdStatic'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
		IRelationPredicateBucket bucket = new RelationPredicateBucket();
		// CurId is nullable, so the bucket can compare against null when no currency is set.
		bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

	
		#region Custom Entity Methods
		
		/// <summary>
		/// The queue methods must stay in step. Each enqueues or dequeues exactly one slot for this
		/// entity's single collection, always after the base class, so positions line up between
		/// add, create and get.
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
				collectionsQueue.Enqueue(_budgetCrwAssumpWageScaleCosts);
		}
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
				_budgetCrwAssumpWageScaleCosts = (EntityCollection<BudgetCrwAssumpWageScaleCostEntity>) collectionsQueue.Dequeue();
		}
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasItems = false;
			// A non-null collection counts as populated even when it holds no items.
			hasItems |= _budgetCrwAssumpWageScaleCosts!=null;
			return hasItems || base.HasPopulatedMemberEntityCollections();
		}
	
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			bool required;
			required = requiredQueue.Dequeue();
			// The required flag is consumed even when false, and a null placeholder is enqueued so
			// the slot count still matches.
			collectionsQueue.Enqueue(required ? new EntityCollection<BudgetCrwAssumpWageScaleCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleCostEntityFactory))) : null);
		}

		
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Currency", _currency);
			// The collection may be null here when it was never accessed.
			toReturn.Add("BudgetCrwAssumpWageScaleCosts", _budgetCrwAssumpWageScaleCosts);
			return toReturn;
		}
		#endregion

		#region Custom Behaviors
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips. Repeated validations
				// with the same outcome stay silent.
				if (_isValid == value)
				{
					return;
				}

				// The new value is stored before the event is raised, so handlers read the updated
				// state.
				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// This method only validates this entity alone. Disregarding any of its related collections.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var result = item.Value();

				// A rule that returns null or an empty string counts as passed and records no
				// error.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);

					// Raising PropertyChanged for the field lets bound listeners re-read its
					// error.
					OnPropertyChanged(item.Key);
				}
			}

			// The result reflects every field error recorded on the entity, not only those from
			// the rules above. That includes errors set through SetRelatedEntityFieldError and any
			// left from earlier calls.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
		    // ServiceLocator.Current must be set and must resolve IContextUserService, otherwise
		    // every save that is not bypassed fails here.
		    var certificateService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are matched by name suffix, so WshCreatedBy, WshCreatedOn, WshUpdatedBy
			// and WshUpdatedOn are picked up. Any field added later with one of these endings is
			// stamped too.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new. Updated stamps are
				// written on every save, including the first, so a new row gets both.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
                                			// When the current user has no UserId, the field keeps
                                			// whatever value it already had rather than being
                                			// cleared.
                                			if (certificateService.GetCurrentUser().UserId != null)
                                			{
                                				Fields[fieldName].CurrentValue = certificateService.GetCurrentUser().UserId;
                                			}
				}

				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
                                	if (certificateService.GetCurrentUser().UserId != null)
                                	{
                                		Fields[fieldName].CurrentValue = certificateService.GetCurrentUser().UserId;
                                	}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Stays false unless a caller sets it. The setting lasts for every later save of this
		/// instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

		    // Auditing runs before validation so rules can check the stamped audit fields. With
		    // ByPassAutoAuditing set, the caller's own audit values are kept and still validated.
		    if (!ByPassAutoAuditing)
		    {
		        SetAuditFields();
		    }

		    // A failed validation throws before any key is generated, so a rejected new entity
		    // keeps a null key.
		    if (!ValidateThis())
		    {
		        var errorMessage = new System.Text.StringBuilder();

		        if (DataErrorInfoErrorsPerField != null)
		        {
		            foreach (var item in DataErrorInfoErrorsPerField)
		            {
		                errorMessage.Append(Environment.NewLine);
		                errorMessage.Append(item.Value);
		            }
		        }

		        // The message lists each recorded field error on its own line after the fixed
		        // heading. The entity is passed along so the handler can reach it.
		        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
		            + Environment.NewLine + errorMessage, this);
		    }

            if (IsNew)
            {
                // Key generation applies only to a new entity with a single string primary key.
                // Composite or non-string keys are left to the caller, and here that means WshId.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only a null key is replaced. An empty string or any value the caller
                        // set, including one passed to the key constructors, is saved as it is.
                        // The key is filled after validation has passed, so validation rules still
                        // see it unset on a new entity.
                        if (PrimaryKeyFields[0].CurrentValue == null) // Leave existing user defined primaryKey values alone.
                        {
                            // The generator is resolved from the service locator only when a key
                            // is actually needed.
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses its standard
                            // identifier scheme. When it says no, the key stays null and the save
                            // goes ahead without one.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// The error set here stays on the field. It makes the next ValidateThis, and so the next
		/// save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);

			OnPropertyChanged(fieldname);
		}
		#endregion

        /// <summary>
        /// These strings must match the cases used in SetRelatedEntityProperty,
        /// GetRelationsForField and the related-data keys.
        /// </summary>
        public static class MemberNames
	    {
	    	public static readonly string Currency = "Currency";
	    	public static readonly string BudgetCrwAssumpWageScaleCosts = "BudgetCrwAssumpWageScaleCosts";
	    }
	}
}
