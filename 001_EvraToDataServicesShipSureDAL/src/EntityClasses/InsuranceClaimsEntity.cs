using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using EvraTo.Contracts.DtoClasses;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;
	using System.Text;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'InsuranceClaims'.<br/><br/></summary>
	[Serializable]
	public class InsuranceClaimsEntity : CommonEntityBase
	{
		private EntityCollection<InsuranceClaimAuditLogEntity>	_insuranceClaimAuditLogs;
		private RiskAssessmentAreaEntity _riskAssessmentArea;
		private InsuranceTypeEntity _insuranceType;
		private PortEntity _port;
		private PortEntity _port_;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid = false;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name RiskAssessmentArea</summary>
			public static readonly string RiskAssessmentArea = "RiskAssessmentArea";
			/// <summary>Member name InsuranceType</summary>
			public static readonly string InsuranceType = "InsuranceType";
			/// <summary>Member name Port</summary>
			public static readonly string Port = "Port";
			/// <summary>Member name Port_</summary>
			public static readonly string Port_ = "Port_";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name InsuranceClaimAuditLogs</summary>
			public static readonly string InsuranceClaimAuditLogs = "InsuranceClaimAuditLogs";
		}

		/// <summary>Converts and updates an InsuranceClaim's properties to the field values.</summary>
		/// <param name="dto">The dto from where to extract the values into entity fields.</param>
	    public void UpdateFromInsuranceClaim(InsuranceClaim dto)
		{
			// Each assignment goes through SetValue. Changing a foreign key field (IclPortFrom,
			// IclPortTo, IclSystemArea, IctId, VesId) detaches the matching related entity via
			// PerformDesyncSetupFKFieldChange.
			this.IclAccNumber = dto.AccNumber;
			this.IclAtSea = dto.AtSea;
			this.IclClosedDate = dto.ClosedDate;
			this.IclCosts = dto.Costs;
			this.CoyId = dto.CoyId;
			this.IclDate = dto.Date;
			this.IclDescription = dto.Description;
			this.IclHasDocument = dto.HasDocument;
			// This overwrites the primary key. A null Id on a new entity leaves the key to be
			// generated on save.
			this.IclId = dto.Id;
			this.IclDeleted = dto.IsDeleted;
			this.IclName = dto.Name;
			this.IclNumber = dto.Number;
			this.IclNumberAux = dto.NumberAux;
			this.IclOpenDate = dto.OpenDate;
			// The transfer object's PortId is the departure port (IclPortFrom, linked through
			// Port). PortTo is the arrival port (IclPortTo, linked through Port_).
			this.IclPortFrom = dto.PortId;
			this.IclPortTo = dto.PortTo;
			this.IclSystemArea = dto.SystemArea;
			this.IclTitle = dto.Title;
			this.IctId = dto.TypeId;
			this.IclUpdatedBy = dto.UpdatedBy;
			// This value lasts only until a save with auditing enabled restamps it.
			this.IclUpdatedOn = dto.UpdatedOn;
			this.VesId = dto.VesId;
			this.IclWhere = dto.Where;
			this.PosId = dto.PosId;
		}
		
		/// <summary>
		/// The static dictionaries must exist before any instance reads CustomProperties or
		/// FieldsCustomProperties.
		/// </summary>
		static InsuranceClaimsEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>Initializes a new instance of the <see cref="InsuranceClaimsEntity"/> class.</summary>
		public InsuranceClaimsEntity():base("InsuranceClaimsEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InsuranceClaimsEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity, to enable inheritance-hierarchy sharing of fields.</param>
		public InsuranceClaimsEntity(IEntityFields2 fields):base("InsuranceClaimsEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="InsuranceClaimsEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InsuranceClaimsEntity</param>
		public InsuranceClaimsEntity(IValidator validator):base("InsuranceClaimsEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InsuranceClaimsEntity"/> class.</summary>
		/// <param name="iclId">PK value for InsuranceClaims which data should be fetched into this InsuranceClaims object</param>
		public InsuranceClaimsEntity(System.String iclId):base("InsuranceClaimsEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. Nothing is fetched until an adapter fetches the
			// entity.
			this.IclId = iclId;
		}

		/// <summary>Initializes a new instance of the <see cref="InsuranceClaimsEntity"/> class.</summary>
		/// <param name="iclId">PK value for InsuranceClaims which data should be fetched into this InsuranceClaims object</param>
		/// <param name="validator">The custom validator object for this InsuranceClaimsEntity</param>
		public InsuranceClaimsEntity(System.String iclId, IValidator validator):base("InsuranceClaimsEntity")
		{
			InitClassEmpty(validator, null);
			this.IclId = iclId;
		}
		
		#region Class Property Declarations
		/// <summary>Gets / sets related entity of type 'InsuranceClaimAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[TypeContained(typeof(InsuranceClaimAuditLogEntity))]
		public virtual EntityCollection<InsuranceClaimAuditLogEntity> InsuranceClaimAuditLogs
		{
			// The collection is created on first access, so reading this property makes the
			// _insuranceClaimAuditLogs field non-null.
			get { return GetOrCreateEntityCollection<InsuranceClaimAuditLogEntity, InsuranceClaimAuditLogEntityFactory>("InsuranceClaim", true, false, ref _insuranceClaimAuditLogs); }
		}

		/// <summary>Gets / sets related entity of type 'RiskAssessmentAreaEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RiskAssessmentAreaEntity RiskAssessmentArea
		{
			get { return _riskAssessmentArea; }
			// During deserialization the link is set up directly, without signalling the related
			// entity, because both sides are being rebuilt.
			set { if(base.IsDeserializing) { SetupSyncRiskAssessmentArea(value); } else { SetSingleRelatedEntityNavigator(value, "InsuranceClaims", "RiskAssessmentArea", _riskAssessmentArea, true); } }
		}

		/// <summary>Gets / sets related entity of type 'InsuranceTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InsuranceTypeEntity InsuranceType
		{
			get { return _insuranceType; }
			set { if(base.IsDeserializing) { SetupSyncInsuranceType(value); } else { SetSingleRelatedEntityNavigator(value, "InsuranceClaims", "InsuranceType", _insuranceType, true); } }
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set { if(base.IsDeserializing) { SetupSyncPort(value); } else { SetSingleRelatedEntityNavigator(value, "InsuranceClaims", "Port", _port, true); } }
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port_
		{
			get { return _port_; }
			// The reverse mapped name is "InsuranceClaims_", distinct from Port's
			// "InsuranceClaims". This keeps the two links to the same port type apart.
			set { if(base.IsDeserializing) { SetupSyncPort_(value); } else { SetSingleRelatedEntityNavigator(value, "InsuranceClaims_", "Port_", _port_, true); } }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(base.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "InsuranceClaims", "Vessel", _vessel, true); } }
		}
		
		/// <summary>Sets up the custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			InsuranceClaimsEntity._customProperties = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			
			// Every field gets its own empty dictionary. Adding the same field name twice would
			// throw inside the static constructor.
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclAccNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclAtSea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclClosedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclCosts", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclHasDocument", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclNumberAux", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclOpenDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclPortFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclPortTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclSystemArea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclVesShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IclWhere", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("IctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			InsuranceClaimsEntity._fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		
		#region Custom Properties
		/// <summary> Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary> Gets the custom properties hashtable for this type in general (so not for a specific instance)</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return InsuranceClaimsEntity.CustomProperties; } }
		
		/// <summary> Gets the custom properties hashtable of all InsuranceClaimsEntity fields hashtables.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		
		/// <summary> Gets the custom properties hashtable of all entity fields hashtables plus the entity properties for this type in general (so not for a specific instance)</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return InsuranceClaimsEntity.FieldsCustomProperties; } }
		#endregion

		/// <summary>Creates a new InsuranceClaimsEntity instance</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimsEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class's collections come first in each.
			collectionsQueue.Enqueue(this._insuranceClaimAuditLogs);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the queue holds this entity's collection at this position, which is
			// only true if the ordering rule is kept.
			this._insuranceClaimAuditLogs = (EntityCollection<InsuranceClaimAuditLogEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// An instantiated but empty collection still counts as populated.
			toReturn |=(this._insuranceClaimAuditLogs != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per collection. A false flag queues null
			// instead of a new collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InsuranceClaimAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimAuditLogEntityFactory))) : null);
		}
		
		#region Class Property Declarations

		/// <summary> Gets / sets the value of the CLR-based field 'CoyId'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String CoyId
		{
			// Each index must match this field's position in InsuranceClaimsFieldIndex. A mismatch
			// would read or write another column.
			get { return(System.String)this.GetValue(0, true); }
			set { this.SetValue(0, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclAccNumber'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclAccNumber
		{
			get { return(System.String)this.GetValue(1, true); }
			set { this.SetValue(1, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclAtSea'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual Nullable<System.Boolean> IclAtSea
		{
			get { return(Nullable<System.Boolean>)this.GetValue(2, false); }
			set { this.SetValue(2, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclClosedDate'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual Nullable<System.DateTime> IclClosedDate
		{
			get { return(Nullable<System.DateTime>)this.GetValue(3, false); }
			set { this.SetValue(3, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclCosts'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual Nullable<System.Decimal> IclCosts
		{
			get { return(Nullable<System.Decimal>)this.GetValue(4, false); }
			set { this.SetValue(4, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclDate'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual Nullable<System.DateTime> IclDate
		{
			get { return(Nullable<System.DateTime>)this.GetValue(5, false); }
			set { this.SetValue(5, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclDeleted'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual Nullable<System.Boolean> IclDeleted
		{
			get { return(Nullable<System.Boolean>)this.GetValue(6, false); }
			set { this.SetValue(6, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclDescription'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclDescription
		{
			get { return(System.String)this.GetValue(7, true); }
			set { this.SetValue(7, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclHasDocument'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual Nullable<System.Boolean> IclHasDocument
		{
			get { return(Nullable<System.Boolean>)this.GetValue(8, false); }
			set { this.SetValue(8, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclId'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclId
		{
			get { return(System.String)this.GetValue(9, true); }
			set { this.SetValue(9, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclName'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclName
		{
			get { return(System.String)this.GetValue(10, true); }
			set { this.SetValue(10, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclNumber'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclNumber
		{
			get { return(System.String)this.GetValue(11, true); }
			set { this.SetValue(11, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclNumberAux'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclNumberAux
		{
			get { return(System.String)this.GetValue(12, true); }
			set { this.SetValue(12, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclOpenDate'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual Nullable<System.DateTime> IclOpenDate
		{
			get { return(Nullable<System.DateTime>)this.GetValue(13, false); }
			set { this.SetValue(13, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclPortFrom'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclPortFrom
		{
			get { return(System.String)this.GetValue(14, true); }
			set { this.SetValue(14, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclPortTo'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclPortTo
		{
			get { return(System.String)this.GetValue(15, true); }
			set { this.SetValue(15, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclSystemArea'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclSystemArea
		{
			get { return(System.String)this.GetValue(16, true); }
			set { this.SetValue(16, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclTitle'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclTitle
		{
			get { return(System.String)this.GetValue(17, true); }
			set { this.SetValue(17, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclUpdatedBy'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclUpdatedBy
		{
			get { return(System.String)this.GetValue(18, true); }
			set { this.SetValue(18, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclUpdatedOn'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual Nullable<System.DateTime> IclUpdatedOn
		{
			get { return(Nullable<System.DateTime>)this.GetValue(19, false); }
			set { this.SetValue(19, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclVesShortCode'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclVesShortCode
		{
			get { return(System.String)this.GetValue(20, true); }
			set { this.SetValue(20, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IclWhere'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IclWhere
		{
			get { return(System.String)this.GetValue(21, true); }
			set { this.SetValue(21, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'IctId'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String IctId
		{
			get { return(System.String)this.GetValue(22, true); }
			set { this.SetValue(22, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'PosId'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String PosId
		{
			get { return(System.String)this.GetValue(23, true); }
			set { this.SetValue(23, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'Rowguid'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return(Nullable<System.Guid>)this.GetValue(24, false); }
			set { this.SetValue(24, value);}
		}

		/// <summary> Gets / sets the value of the CLR-based field 'VesId'.<br/><br/>
		/// No additional information available<br/></summary>
		public virtual System.String VesId
		{
			get { return(System.String)this.GetValue(25, true); }
			set { this.SetValue(25, value);}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)ShipSure.DAL.EntityType.InsuranceClaimsEntity; }
		}
		#endregion

		#region Custom Event Handler Code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEventCode
		/// <summary>
		/// Event raised when the validity of this entity changes
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// True if this entity is valid and false otherwise.
		/// </summary>
		public bool IsValidEntity { get { return _isValid; } set {  if (_isValid != value) {  _isValid = value; if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty); } } }

		/// <summary>
		/// Every key should be a field name, since errors are stored and raised under that key.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Validates this entity and return true or false based on whether validation passes.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text. A null or empty text means the rule passed, and no
			// error is cleared here.
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!String.IsNullOrEmpty(result))
				{
					// The error is stored under the rule's key. The property-changed call lets
					// bound views pick up the new error.
					this.SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity is judged on every field error recorded on the entity, not only on errors
			// from the rules just run. An error added earlier through SetRelatedEntityFieldError
			// therefore still makes the entity invalid here. A null error map counts as valid.
			this.IsValidEntity = DataErrorInfoErrorsPerField == null || (DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}

		private void SetAuditFields()
		{
			var ctxUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// This walks every field name and matches on suffixes, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Among the fields registered
			// in SetupCustomPropertyHashtables, only IclUpdatedBy and IclUpdatedOn match.
			foreach (var field in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new. Update stamps are
				// written on every save.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's current value in place rather than
						// clearing it.
						if (ctxUserService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = ctxUserService.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local machine time, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (ctxUserService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = ctxUserService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					// This overwrites any UpdatedOn value copied from the transfer object unless
					// auditing is bypassed.
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so any rule checking the audit fields sees
			// the stamped values. Setting ByPassAutoAuditing keeps whatever UpdatedBy and
			// UpdatedOn values are already on the entity, including those copied from the transfer
			// object.
			if (!ByPassAutoAuditing) SetAuditFields();

			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Every recorded field error is appended on its own line after the fixed message.
				// Throwing here stops the save, so no key is generated for an invalid new record.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			// A key is assigned only when all of these hold: the entity is new, its primary key
			// has exactly one field, that field is a string and it is still null. An empty string
			// is not null, so it is kept as the key.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGeneratorService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it declines, the key stays null and the save goes
							// ahead without one.
							if (keyGeneratorService.IsEvraToStandardIdentifier(this))
							{
								var key = keyGeneratorService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This lets callers outside the entity record an error for a field. The error then counts
		/// in ValidateThis and blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion


		/// <summary>Initializes all class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Removes the sync logic for member _riskAssessmentArea</summary>
		private void DesetupSyncRiskAssessmentArea(bool signalRelatedEntity, bool resetFKFields)
		{
			// resetFKFields controls whether IclSystemArea is cleared along with the link.
			base.PerformDesetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", StaticInsuranceClaimsRelations.RiskAssessmentAreaEntityUsingIclSystemAreaStatic, true, signalRelatedEntity, "InsuranceClaims", resetFKFields, new int[] { (int)InsuranceClaimsFieldIndex.IclSystemArea } );
			_riskAssessmentArea = null;
		}

		/// <summary>setups the sync logic for member _riskAssessmentArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRiskAssessmentArea(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, which avoids needless teardown and event
			// churn.
			if(_riskAssessmentArea!=relatedEntity)
			{		
				// The old link is torn down first, with its FK reset and the other side signalled,
				// so the previous area no longer lists this claim.
				DesetupSyncRiskAssessmentArea(true, true);
				_riskAssessmentArea = (RiskAssessmentAreaEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", StaticInsuranceClaimsRelations.RiskAssessmentAreaEntityUsingIclSystemAreaStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are required to simulate attribute-based FK relations.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnRiskAssessmentAreaPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is copied back, so every change notification is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _insuranceType</summary>
		private void DesetupSyncInsuranceType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _insuranceType, new PropertyChangedEventHandler( OnInsuranceTypePropertyChanged ), "InsuranceType", StaticInsuranceClaimsRelations.InsuranceTypeEntityUsingIctIdStatic, true, signalRelatedEntity, "InsuranceClaims", resetFKFields, new int[] { (int)InsuranceClaimsFieldIndex.IctId } );
			_insuranceType = null;
		}

		/// <summary>setups the sync logic for member _insuranceType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInsuranceType(IEntityCore relatedEntity)
		{
			if(_insuranceType!=relatedEntity)
			{		
				DesetupSyncInsuranceType(true, true);
				_insuranceType = (InsuranceTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _insuranceType, new PropertyChangedEventHandler( OnInsuranceTypePropertyChanged ), "InsuranceType", StaticInsuranceClaimsRelations.InsuranceTypeEntityUsingIctIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are required to simulate attribute-based FK relations.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnInsuranceTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _port</summary>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticInsuranceClaimsRelations.PortEntityUsingIclPortFromStatic, true, signalRelatedEntity, "InsuranceClaims", resetFKFields, new int[] { (int)InsuranceClaimsFieldIndex.IclPortFrom } );
			_port = null;
		}

		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{		
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticInsuranceClaimsRelations.PortEntityUsingIclPortFromStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are required to simulate attribute-based FK relations.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _port_</summary>
		private void DesetupSyncPort_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _port_, new PropertyChangedEventHandler( OnPort_PropertyChanged ), "Port_", StaticInsuranceClaimsRelations.PortEntityUsingIclPortToStatic, true, signalRelatedEntity, "InsuranceClaims_", resetFKFields, new int[] { (int)InsuranceClaimsFieldIndex.IclPortTo } );
			_port_ = null;
		}

		/// <summary>setups the sync logic for member _port_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPort_(IEntityCore relatedEntity)
		{
			if(_port_!=relatedEntity)
			{		
				DesetupSyncPort_(true, true);
				_port_ = (PortEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _port_, new PropertyChangedEventHandler( OnPort_PropertyChanged ), "Port_", StaticInsuranceClaimsRelations.PortEntityUsingIclPortToStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are required to simulate attribute-based FK relations.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnPort_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticInsuranceClaimsRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "InsuranceClaims", resetFKFields, new int[] { (int)InsuranceClaimsFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticInsuranceClaimsRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are required to simulate attribute-based FK relations.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InsuranceClaimsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given, and otherwise a fresh set is created.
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


		/// <summary>Returns relationship type InsuranceClaimsRelations for use with the prefetch path system. It is recommended to use the static Relations classes instead.</summary>
		public static InsuranceClaimsRelations Relations
		{
			// Each read returns a new instance.
			get	{ return new InsuranceClaimsRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InsuranceClaimAuditLog'</summary>
		public static IPrefetchPathElement2 PrefetchPathInsuranceClaimAuditLogs
		{
			// Index 0 is the single relation GetRelationsForField returns for this name. An
			// unknown name would give an empty collection.
			get { return new PrefetchPathElement2(new EntityCollection<InsuranceClaimAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("InsuranceClaimAuditLogs")[0], (int)ShipSure.DAL.EntityType.InsuranceClaimsEntity, (int)ShipSure.DAL.EntityType.InsuranceClaimAuditLogEntity, 0, null, null, null, null, "InsuranceClaimAuditLogs", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RiskAssessmentArea'</summary>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentArea
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAreaEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentArea")[0], (int)ShipSure.DAL.EntityType.InsuranceClaimsEntity, (int)ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, 0, null, null, null, null, "RiskAssessmentArea", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InsuranceType'</summary>
		public static IPrefetchPathElement2 PrefetchPathInsuranceType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InsuranceType")[0], (int)ShipSure.DAL.EntityType.InsuranceClaimsEntity, (int)ShipSure.DAL.EntityType.InsuranceTypeEntity, 0, null, null, null, null, "InsuranceType", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port'</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)ShipSure.DAL.EntityType.InsuranceClaimsEntity, (int)ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port'</summary>
		public static IPrefetchPathElement2 PrefetchPathPort_
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port_")[0], (int)ShipSure.DAL.EntityType.InsuranceClaimsEntity, (int)ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port_", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)ShipSure.DAL.EntityType.InsuranceClaimsEntity, (int)ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); }
		}



		/// <summary>CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InsuranceClaimsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The keys read here must match those written in GetObjectData.
				_insuranceClaimAuditLogs = (EntityCollection<InsuranceClaimAuditLogEntity>)info.GetValue("_insuranceClaimAuditLogs", typeof(EntityCollection<InsuranceClaimAuditLogEntity>));
				_riskAssessmentArea = (RiskAssessmentAreaEntity)info.GetValue("_riskAssessmentArea", typeof(RiskAssessmentAreaEntity));
				if(_riskAssessmentArea!=null)
				{
					// Event handlers are not serialized, so the after-save hook is reattached to
					// each restored related entity.
					_riskAssessmentArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_insuranceType = (InsuranceTypeEntity)info.GetValue("_insuranceType", typeof(InsuranceTypeEntity));
				if(_insuranceType!=null)
				{
					_insuranceType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port_ = (PortEntity)info.GetValue("_port_", typeof(PortEntity));
				if(_port_!=null)
				{
					_port_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fix-up runs after all related members are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value. This method is called when a new value is set on a field mapped onto a relation.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((InsuranceClaimsFieldIndex)fieldIndex)
			{
				case InsuranceClaimsFieldIndex.IclPortFrom:
					// FK resets are off here because the caller has just set the new key value,
					// and resetting would wipe it.
					DesetupSyncPort(true, false);
					break;
				case InsuranceClaimsFieldIndex.IclPortTo:
					DesetupSyncPort_(true, false);
					break;
				case InsuranceClaimsFieldIndex.IclSystemArea:
					DesetupSyncRiskAssessmentArea(true, false);
					break;
				case InsuranceClaimsFieldIndex.IctId:
					DesetupSyncInsuranceType(true, false);
					break;
				case InsuranceClaimsFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RiskAssessmentArea":
					this.RiskAssessmentArea = (RiskAssessmentAreaEntity)entity;
					break;
				case "InsuranceType":
					this.InsuranceType = (InsuranceTypeEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Port_":
					this.Port_ = (PortEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "InsuranceClaimAuditLogs":
					// For the collection property the entity is added rather than replacing the
					// collection.
					this.InsuranceClaimAuditLogs.Add((InsuranceClaimAuditLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Retrieves the related entities which are mapped onto a foreign key field of this entity. The fieldName hereby is the name of the field in this entity, mapped onto a related entity's field.</summary>
		/// <param name="fieldName">Name of the field mapped onto the related entity's field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(String fieldName)
		{
			return InsuranceClaimsEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Retrieves the related entities which are mapped onto a foreign key field of this entity. The fieldName hereby is the name of the field in this entity, mapped onto a related entity's field.</summary>
		/// <param name="fieldName">Name of the field mapped onto the related entity's field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "RiskAssessmentArea":
					toReturn.Add(Relations.RiskAssessmentAreaEntityUsingIclSystemArea);
					break;
				case "InsuranceType":
					toReturn.Add(Relations.InsuranceTypeEntityUsingIctId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingIclPortFrom);
					break;
				case "Port_":
					toReturn.Add(Relations.PortEntityUsingIclPortTo);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				// Audit logs are linked through their IalIclid field, which holds this claim's
				// IclId.
				case "InsuranceClaimAuditLogs":
					toReturn.Add(Relations.InsuranceClaimAuditLogEntityUsingIalIclid);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified will result in a recursive delete. Default implementation is false. Override in derived classes to change this behavior. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is recursive and will create a cycle in the delete order graph, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the passed in related entity, which is related to this entity through a relation not maintained by this entity. </summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field mapped onto by foreign key</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RiskAssessmentArea":
					SetupSyncRiskAssessmentArea(relatedEntity);
					break;
				case "InsuranceType":
					SetupSyncInsuranceType(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Port_":
					SetupSyncPort_(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "InsuranceClaimAuditLogs":
					this.InsuranceClaimAuditLogs.Add((InsuranceClaimAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which was related to this entity through a relation not maintained by this entity.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Fieldname in this entity onto which a FK field is mapped which points to the PK field of the related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RiskAssessmentArea":
					// The other side started the unlink, so it is not signalled back. The FK field
					// is reset.
					DesetupSyncRiskAssessmentArea(false, true);
					break;
				case "InsuranceType":
					DesetupSyncInsuranceType(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Port_":
					DesetupSyncPort_(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "InsuranceClaimAuditLogs":
					// For the audit logs, removal is handed to the base class, which honours
					// signalRelatedEntityManyToOne.
					base.PerformRelatedEntityRemoval(InsuranceClaimAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities which are depending on this entity, entities referenced by the FK fields of those entities they depend on this entity</summary>
		/// <returns>List with all entities depending of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity is listed as depending on this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities which are depended on by this entity, i.e. the entities referenced by the FK fields of this entity.</summary>
		/// <returns>List with all entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// These are the entities this claim refers to through its foreign keys. Only those
			// actually loaded are listed.
			if(_riskAssessmentArea!=null)
			{
				toReturn.Add(_riskAssessmentArea);
			}
			if(_insuranceType!=null)
			{
				toReturn.Add(_insuranceType);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_port_!=null)
			{
				toReturn.Add(_port_);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all the member entity collections.</summary>
		/// <returns>List of all the member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(InsuranceClaimAuditLogs);
			return toReturn;
		}


		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimisation related data is not written here at all. The deserialization
			// constructor reads it back only under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty audit-log collection is written as null. When the entity is marked for
				// deletion, all related data is dropped from the stream.
				info.AddValue("_insuranceClaimAuditLogs", ((_insuranceClaimAuditLogs!=null) && (_insuranceClaimAuditLogs.Count>0) && !this.MarkedForDeletion)?_insuranceClaimAuditLogs:null);
				info.AddValue("_riskAssessmentArea", (!this.MarkedForDeletion?_riskAssessmentArea:null));
				info.AddValue("_insuranceType", (!this.MarkedForDeletion?_insuranceType:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_port_", (!this.MarkedForDeletion?_port_:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END				
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all relations of this Entity, returns empty list if there are no relations.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InsuranceClaimsRelations().GetAllRelations();
		}

		/// <summary> Gets all related data objects, but only those that are of type EntityCollection, for this entity. The entities are returned by the collectionName as used in the <see cref="GetMemberEntityCollection"/> method.</summary>
		/// <returns>Dictionary with one entry per data object (EntityCollection). The name is used as the collection name in the fetch XML string.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The value for each name may be null when that relation was never loaded.
			toReturn.Add("RiskAssessmentArea", _riskAssessmentArea);
			toReturn.Add("InsuranceType", _insuranceType);
			toReturn.Add("Port", _port);
			toReturn.Add("Port_", _port_);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("InsuranceClaimAuditLogs", _insuranceClaimAuditLogs);
			return toReturn;
		}

		/// <summary> Gets the relationinfo which is specific for this type (not for instance). Used by DataAccessAdapter.ObjectFetch/CollectionFetch(s).</summary>
		/// <returns>RelationInfo object which specifies the source target and intermediate relation info for re-creation of M:N relations.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaimAuditLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current IclId. On a new entity with no key yet, this compares
			// against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InsuranceClaimAuditLogFields.IalIclid, null, ComparisonOperator.Equal, this.IclId)); return toReturn;
		}
		/// <summary> Gets the relationinfo which is specific for this type (not for instance). Used by DataAccessAdapter.ObjectFetch/CollectionFetch(s).</summary>
		/// <returns>RelationInfo object which specifies the source target and intermediate relation info for re-creation of M:N relations.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentArea()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Risk areas are matched on NtyId against this claim's IclSystemArea.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentAreaFields.NtyId, null, ComparisonOperator.Equal, this.IclSystemArea)); return toReturn;
		}
		/// <summary> Gets the relationinfo which is specific for this type (not for instance). Used by DataAccessAdapter.ObjectFetch/CollectionFetch(s).</summary>
		/// <returns>RelationInfo object which specifies the source target and intermediate relation info for re-creation of M:N relations.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InsuranceTypeFields.IctId, null, ComparisonOperator.Equal, this.IctId)); return toReturn;
		}
		/// <summary> Gets the relationinfo which is specific for this type (not for instance). Used by DataAccessAdapter.ObjectFetch/CollectionFetch(s).</summary>
		/// <returns>RelationInfo object which specifies the source target and intermediate relation info for re-creation of M:N relations.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The departure port is matched on PrtId. The arrival-port variant below uses
			// IclPortTo instead.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.IclPortFrom)); return toReturn;
		}
		/// <summary> Gets the relationinfo which is specific for this type (not for instance). Used by DataAccessAdapter.ObjectFetch/CollectionFetch(s).</summary>
		/// <returns>RelationInfo object which specifies the source target and intermediate relation info for re-creation of M:N relations.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort_()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.IclPortTo)); return toReturn;
		}
		/// <summary> Gets the relationinfo which is specific for this type (not for instance). Used by DataAccessAdapter.ObjectFetch/CollectionFetch(s).</summary>
		/// <returns>RelationInfo object which specifies the source target and intermediate relation info for re-creation of M:N relations.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId)); return toReturn;
		}
		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
