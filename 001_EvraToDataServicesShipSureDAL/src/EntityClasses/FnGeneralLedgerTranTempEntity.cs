using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'FnGeneralLedgerTranTemp'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FnGeneralLedgerTranTempEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;		
		
		#region Class Member Declarations
		/// <summary>
		/// Keyed by field name, each rule returns an error message, or null or empty when the value
		/// passes. Nothing in this class adds rules, so with none registered, validity depends only
		/// on errors set elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FnGeneralLedgerTranTempEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FnGeneralLedgerTranTempEntity():base("FnGeneralLedgerTranTempEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnGeneralLedgerTranTempEntity(IEntityFields2 fields):base("FnGeneralLedgerTranTempEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnGeneralLedgerTranTempEntity</param>
		public FnGeneralLedgerTranTempEntity(IValidator validator):base("FnGeneralLedgerTranTempEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="gltId">PK value for FnGeneralLedgerTranTemp which data should be fetched into this FnGeneralLedgerTranTemp object</param>
		public FnGeneralLedgerTranTempEntity(System.String gltId):base("FnGeneralLedgerTranTempEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched here, despite the parameter text.
			this.GltId = gltId;
		}

		/// <summary> CTor</summary>
		/// <param name="gltId">PK value for FnGeneralLedgerTranTemp which data should be fetched into this FnGeneralLedgerTranTemp object</param>
		/// <param name="validator">The custom validator object for this FnGeneralLedgerTranTempEntity</param>
		public FnGeneralLedgerTranTempEntity(System.String gltId, IValidator validator):base("FnGeneralLedgerTranTempEntity")
		{
			InitClassEmpty(validator, null);
			this.GltId = gltId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnGeneralLedgerTranTempEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization no field-info fixup runs. Only the non-fast path rebinds
			// fields to the shared field info provider.
			if (SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
			}
			else
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END	

		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no mapped relations, so every field gets an empty collection.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Stays zero because no one-way relations exist. The null-name case therefore defers
			// fully to the base class.
			int numberOfOneWayRelations = 0;
			if (propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FnGeneralLedgerTranTempEntity</summary>
		/// <returns>A list of all relations of the FnGeneralLedgerTranTempEntity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnGeneralLedgerTranTempRelations().GetAllRelations();
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnGeneralLedgerTranTempEntityFactory));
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
		/// <summary> Fills the custom properties hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are filled once in the static constructor and shared by every instance.
			// They must not be changed at runtime.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuoShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FarId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAltRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAmountBase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAmountBaseEuro", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAmountBaseUsd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAmountLocal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAmountOrig", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAmountorigcurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAuxGen1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAuxgen2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAuxgen3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltAuxVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltClaims", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltContra", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltCreatedOn_", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltDateCleared", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltDateEntered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltDateTran", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltDloyVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltDocAttached", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltEditable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltExcludeFromFixedasset", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltExcptCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltHasRecoveryLines", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltHfmc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltHfmc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// GltId is one key among the others. Every field has an empty property table, so
			// lookups by any field name succeed.
			_fieldsCustomProperties.Add("GltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltLinkedLine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltLinkedLineType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltLinkVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltMaintOpenItem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltOpen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltOrigCurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltPaymethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltPayNoteNum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltPayRun", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltPayrunno", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltPayType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltRechargeCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltRechargeToCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltRechargeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltRecNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltSeasonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltVoyCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JrnType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Roleidentifier", fieldHashtable);
		}
		#endregion
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object for this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller's fields object is used as given. Otherwise a fresh, empty field set is
			// built for a new entity.
			this.Fields = fields ?? CreateFields();
			// The validator must be assigned before InitClassMembers, so that injected members and
			// hooks see the final validator.
			Validator = validator;
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		
		/// <summary>Returns an instance of the RelationsClass with for accessing all the relations this entity has.</summary>
		public static FnGeneralLedgerTranTempRelations Relations { get { return new FnGeneralLedgerTranTempRelations(); } }
	
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>The custom properties for this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom field properties per field which belong to the custom properties of this entity.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom field properties for the fields of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The AccId property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.ACC_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.AccId, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.AccId, value); }
		}

		/// <summary>The AuoShortCode property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.AUO_SHORT_CODE"<br/>View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String AuoShortCode
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.AuoShortCode, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.AuoShortCode, value); }
		}

		/// <summary>The CmpId property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.CMP_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.CmpId, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.CmpId, value); }
		}

		/// <summary>The CoyId property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.COY_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.CoyId, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.CoyId, value); }
		}

		/// <summary>The CurId property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.CUR_ID"<br/>View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.CurId, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.CurId, value); }
		}

		/// <summary>The FahId property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.FAH_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String FahId
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.FahId, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.FahId, value); }
		}

		/// <summary>The FarId property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.FAR_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String FarId
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.FarId, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.FarId, value); }
		}

		/// <summary>The GltAltRate property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_ALT_RATE"<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Single> GltAltRate
		{
			get { return (System.Nullable<System.Single>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAltRate, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAltRate, value); }
		}

		/// <summary>The GltAmountBase property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_AMOUNT_BASE"<br/>View field characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/></remarks>
		public virtual System.Nullable<System.Decimal> GltAmountBase
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAmountBase, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAmountBase, value); }
		}

		/// <summary>The GltAmountBaseEuro property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_AMOUNT_BASE_EURO"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/></remarks>
		public virtual System.Nullable<System.Decimal> GltAmountBaseEuro
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAmountBaseEuro, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAmountBaseEuro, value); }
		}

		/// <summary>The GltAmountBaseUsd property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_AMOUNT_BASE_USD"<br/>View field characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/></remarks>
		public virtual System.Nullable<System.Decimal> GltAmountBaseUsd
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAmountBaseUsd, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAmountBaseUsd, value); }
		}

		/// <summary>The GltAmountLocal property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_AMOUNT_LOCAL"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/></remarks>
		public virtual System.Nullable<System.Decimal> GltAmountLocal
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAmountLocal, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAmountLocal, value); }
		}

		/// <summary>The GltAmountOrig property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_AMOUNT_ORIG"<br/>View field characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/></remarks>
		public virtual System.Nullable<System.Decimal> GltAmountOrig
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAmountOrig, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAmountOrig, value); }
		}

		/// <summary>The GltAmountorigcurr property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_AMOUNTORIGCURR"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/></remarks>
		public virtual System.Nullable<System.Decimal> GltAmountorigcurr
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAmountorigcurr, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAmountorigcurr, value); }
		}

		/// <summary>The GltAuxGen1 property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_AUX_GEN_1"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltAuxGen1
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAuxGen1, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAuxGen1, value); }
		}

		/// <summary>The GltAuxgen2 property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_AUXGEN2"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltAuxgen2
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAuxgen2, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAuxgen2, value); }
		}

		/// <summary>The GltAuxgen3 property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_AUXGEN3"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltAuxgen3
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAuxgen3, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAuxgen3, value); }
		}

		/// <summary>The GltAuxVessel property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_AUX_VESSEL"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltAuxVessel
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAuxVessel, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltAuxVessel, value); }
		}

		/// <summary>The GltClaims property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_CLAIMS"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltClaims
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltClaims, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltClaims, value); }
		}

		/// <summary>The GltContra property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_CONTRA"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltContra
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltContra, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltContra, value); }
		}

		/// <summary>The GltCreatedBy property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String GltCreatedBy
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltCreatedBy, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltCreatedBy, value); }
		}

		/// <summary>The GltCreatedOn property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_CREATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> GltCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltCreatedOn, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltCreatedOn, value); }
		}

		/// <summary>The GltCreatedOn_ property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_CREATED_ON_"<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> GltCreatedOn_
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltCreatedOn_, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltCreatedOn_, value); }
		}

		/// <summary>The GltDateCleared property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_DATE_CLEARED"<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> GltDateCleared
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltDateCleared, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltDateCleared, value); }
		}

		/// <summary>The GltDateEntered property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_DATE_ENTERED"<br/>View field characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> GltDateEntered
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltDateEntered, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltDateEntered, value); }
		}

		/// <summary>The GltDateTran property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_DATE_TRAN"<br/>View field characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> GltDateTran
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltDateTran, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltDateTran, value); }
		}

		/// <summary>The GltDloyVoucher property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_DLOY_VOUCHER"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltDloyVoucher
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltDloyVoucher, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltDloyVoucher, value); }
		}

		/// <summary>The GltDocAttached property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_DOC_ATTACHED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Boolean> GltDocAttached
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltDocAttached, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltDocAttached, value); }
		}

		/// <summary>The GltEditable property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_EDITABLE"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Boolean> GltEditable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltEditable, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltEditable, value); }
		}

		/// <summary>The GltExcludeFromFixedasset property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_EXCLUDE_FROM_FIXEDASSET"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Boolean> GltExcludeFromFixedasset
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltExcludeFromFixedasset, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltExcludeFromFixedasset, value); }
		}

		/// <summary>The GltExcptCost property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_EXCPT_COST"<br/>View field characteristics (type, precision, scale, length): NChar, 0, 0, 2.<br/></remarks>
		public virtual System.String GltExcptCost
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltExcptCost, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltExcptCost, value); }
		}

		/// <summary>The GltHasRecoveryLines property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_HAS_RECOVERY_LINES"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Boolean> GltHasRecoveryLines
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltHasRecoveryLines, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltHasRecoveryLines, value); }
		}

		/// <summary>The GltHfmc1 property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_HFMC_1"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/></remarks>
		public virtual System.String GltHfmc1
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltHfmc1, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltHfmc1, value); }
		}

		/// <summary>The GltHfmc3 property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_HFMC_3"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/></remarks>
		public virtual System.String GltHfmc3
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltHfmc3, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltHfmc3, value); }
		}

		/// <summary>The GltId property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_ID"<br/>View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String GltId
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltId, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltId, value); }
		}

		/// <summary>The GltLinkedLine property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_LINKED_LINE"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltLinkedLine
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltLinkedLine, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltLinkedLine, value); }
		}

		/// <summary>The GltLinkedLineType property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_LINKED_LINE_TYPE"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 3.<br/></remarks>
		public virtual System.String GltLinkedLineType
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltLinkedLineType, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltLinkedLineType, value); }
		}

		/// <summary>The GltLinkVoucher property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_LINK_VOUCHER"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltLinkVoucher
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltLinkVoucher, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltLinkVoucher, value); }
		}

		/// <summary>The GltMaintOpenItem property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_MAINT_OPEN_ITEM"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Guid> GltMaintOpenItem
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltMaintOpenItem, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltMaintOpenItem, value); }
		}

		/// <summary>The GltNationality property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_NATIONALITY"<br/>View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String GltNationality
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltNationality, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltNationality, value); }
		}

		/// <summary>The GltOpen property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_OPEN"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Byte> GltOpen
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltOpen, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltOpen, value); }
		}

		/// <summary>The GltOrder property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_ORDER"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltOrder
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltOrder, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltOrder, value); }
		}

		/// <summary>The GltOrigCurr property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_ORIG_CURR"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/></remarks>
		public virtual System.String GltOrigCurr
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltOrigCurr, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltOrigCurr, value); }
		}

		/// <summary>The GltPaymethod property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_PAYMETHOD"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/></remarks>
		public virtual System.String GltPaymethod
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltPaymethod, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltPaymethod, value); }
		}

		/// <summary>The GltPayNoteNum property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_PAY_NOTE_NUM"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/></remarks>
		public virtual System.String GltPayNoteNum
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltPayNoteNum, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltPayNoteNum, value); }
		}

		/// <summary>The GltPayRun property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_PAY_RUN"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Int32> GltPayRun
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltPayRun, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltPayRun, value); }
		}

		/// <summary>The GltPayrunno property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_PAYRUNNO"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String GltPayrunno
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltPayrunno, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltPayrunno, value); }
		}

		/// <summary>The GltPayType property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_PAY_TYPE"<br/>View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String GltPayType
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltPayType, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltPayType, value); }
		}

		/// <summary>The GltRank property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_RANK"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2.<br/></remarks>
		public virtual System.String GltRank
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltRank, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltRank, value); }
		}

		/// <summary>The GltRechargeCode property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_RECHARGE_CODE"<br/>View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 120.<br/></remarks>
		public virtual System.String GltRechargeCode
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltRechargeCode, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltRechargeCode, value); }
		}

		/// <summary>The GltRechargeToCmpId property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_RECHARGE_TO_CMP_ID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltRechargeToCmpId
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltRechargeToCmpId, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltRechargeToCmpId, value); }
		}

		/// <summary>The GltRechargeType property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_RECHARGE_TYPE"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltRechargeType
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltRechargeType, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltRechargeType, value); }
		}

		/// <summary>The GltRecNo property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_REC_NO"<br/>View field characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Int32> GltRecNo
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltRecNo, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltRecNo, value); }
		}

		/// <summary>The GltRef property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_REF"<br/>View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></remarks>
		public virtual System.String GltRef
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltRef, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltRef, value); }
		}

		/// <summary>The GltSeasonal property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_SEASONAL"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/></remarks>
		public virtual System.String GltSeasonal
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltSeasonal, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltSeasonal, value); }
		}

		/// <summary>The GltSortOrder property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_SORT_ORDER"<br/>View field characteristics (type, precision, scale, length): Decimal, 10, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Decimal> GltSortOrder
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltSortOrder, false); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltSortOrder, value); }
		}

		/// <summary>The GltStatus property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_STATUS"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/></remarks>
		public virtual System.String GltStatus
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltStatus, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltStatus, value); }
		}

		/// <summary>The GltText property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_TEXT"<br/>View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltText
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltText, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltText, value); }
		}

		/// <summary>The GltUpdatedBy property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String GltUpdatedBy
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltUpdatedBy, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltUpdatedBy, value); }
		}

		/// <summary>The GltUpdatedOn property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime GltUpdatedOn
		{
			// Read with true, unlike the nullable fields. A DB null comes back as the type's
			// default DateTime rather than null.
			get { return (System.DateTime)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltUpdatedOn, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltUpdatedOn, value); }
		}

		/// <summary>The GltVessel property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_VESSEL"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String GltVessel
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltVessel, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltVessel, value); }
		}

		/// <summary>The GltVoucher property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.GLT_VOUCHER"<br/>View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></remarks>
		public virtual System.String GltVoucher
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltVoucher, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltVoucher, value); }
		}

		/// <summary>The GltVoyCode property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GENERAL_LEDGER_TRAN.GLT_VOY_CODE"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/></remarks>
		public virtual System.String GltVoyCode
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.GltVoyCode, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.GltVoyCode, value); }
		}

		/// <summary>The JrnType property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_GENERAL_LEDGER_TRAN.JRN_TYPE"<br/>View field characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String JrnType
		{
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.JrnType, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.JrnType, value); }
		}

		/// <summary>The Roleidentifier property of the Entity FnGeneralLedgerTranTemp<br/><br/></summary>
		/// <remarks>Mapped on view field: "FN_FINANCE_ROLE.ROLEIDENTIFIER"<br/>View field characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.String Roleidentifier
		{
			// Typed as string, although the mapped column is a unique identifier.
			get { return (System.String)GetValue((int)FnGeneralLedgerTranTempFieldIndex.Roleidentifier, true); }
			set	{ SetValue((int)FnGeneralLedgerTranTempFieldIndex.Roleidentifier, value); }
		}

		/// <summary>Gets the inheritance type for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets if this entity is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType { get {return false;}}

		/// <summary>Gets the type of this entity instance as a value of the FnGeneralLedgerTranTempEntityType enum.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnGeneralLedgerTranTempEntity; } }
		
		/// <summary>Called when the entity is deserialized and when it is construed by the framework, all initialization routines have been called.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Raised only when IsValidEntity actually flips, not on every validation run.
		/// </summary>
		public event EventHandler ValidationChanged;

		
		/// <summary>
		/// Setting the same value again raises no event. The flag starts false, so an entity counts
		/// as invalid until ValidateThis has run once.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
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
		/// Runs every registered rule and records a field error for each rule that returns a
		/// non-empty message. A null or empty message counts as a pass. An existing error on a
		/// field is not cleared when its rule later passes, so the result can stay false until the
		/// error is removed elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			// run all the validation rules

			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				
				if (!string.IsNullOrEmpty(result))
				{
					// The rule's dictionary key is used as the field name. Each key must match a
					// property name, or the error is attached to no visible field.
					SetEntityFieldError(validationRule.Key, result, false);

					// Raising PropertyChanged lets bound UI re-read the error for that field.
					OnPropertyChanged(validationRule.Key);
				}						
			}

			// check if there are any further errors left
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			
			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit columns by field-name suffix, so every field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is set. Creation fields are set only while the row is
		/// new. Update fields are set on every save, inserts included. Both times come from
		/// DateTime.Now, which is local server time, not UTC.
		/// </summary>
		private void SetAuditFields()
        {
            // The service is resolved on each save, so a service locator must be configured before
            // any save runs. Otherwise this call throws.
            var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            //evaluate each field for entity
			foreach (var fieldName in Fields.GetFieldNames())
            {
                //only insert, set created by and on
                if (IsNew)
                {
                    // A suffix match on "CreatedOn" does not catch GltCreatedOn_, because of its
                    // trailing underscore. That column is never stamped here.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field as it was and does not clear it.
                        // GetCurrentUser is called again for the assignment, so both calls must
                        // return the same user.
                        if (currentUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }
                // The user id is assigned with no length check. An id longer than the column's 20
                // characters would fail when the row is written.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                }

                // GltUpdatedOn is a non-nullable DateTime. Stamping it here gives the column a
                // real value instead of the type's default.
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }	
		
		/// <summary>
		/// Not a mapped field, so it does not survive persistence.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save hook order is fixed: audit stamps first, then validation, then key generation.
        /// Stamping before validating means rules see the final audit values. A validation failure
        /// throws before a key is generated, so a rejected row never gets a new key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When this flag is set, no audit field is touched. Values already on the row,
            // including a null creator or a default update time, are saved exactly as they stand.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // ValidateThis also updates IsValidEntity. So even a save that fails leaves the valid
            // flag and field errors reflecting this attempt.
            if (!ValidateThis())
            {
                var result = new StringBuilder();

                // Errors placed through SetRelatedEntityFieldError, or through the base class, are
                // listed here too. The message collects every field error, not only those the
                // rules raised during this call.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach(var item in DataErrorInfoErrorsPerField)
                    {
                        result.Append(Environment.NewLine);
                        result.Append(item.Value);
                    }
                }

                // The exception carries this entity, so the caller can reach the invalid row and
                // its field errors. The message holds one error per line after the fixed prefix.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + result, this);
            }

            // Keys are generated only for new rows. An existing row keeps its key even if that key
            // is null.
            if (IsNew)
            {
                // A generated string can fill only one key column. Composite keys are left to the
                // caller.
                if (PrimaryKeyFields.Count == 1)                                            //Only for single column primary keys since we cannot calculate any other value besides unique string
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))                    //For PK string types
                    {
                        // Only a null key counts as unset. An empty string is kept as given and is
                        // not replaced.
                        if (PrimaryKeyFields[0].CurrentValue == null)                       //Not set
                        {
                            var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides, per entity, whether the standard identifier
                            // applies. When it says no, the key stays null and the save goes on
                            // with no key assigned.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var unqvalue = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = unqvalue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code flag an error on this entity's field. The error counts in the next
        /// ValidateThis call and blocks the save until it is removed.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
