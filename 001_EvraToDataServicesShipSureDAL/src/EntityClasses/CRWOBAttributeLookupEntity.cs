namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using Microsoft.Practices.ServiceLocation;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Text;
	using System.ComponentModel;
	using System.Xml.Serialization;
	/// <summary>
	/// Entity class which represents the entity 'CRWOBAttributeLookup'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CRWOBAttributeLookupEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity> _crewTempDocs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity> _cRWOBAccountDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity> _crwobaccountDetails1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity> _cRWOBAccountHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity> _crwobaccountHeaders_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity> _crwobaccountHeaders1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity> _cRWOBAccountTransactionMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity> _crwobaccountTransactionMappings1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity> _cRWOBAuditEventLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTransactionAccountCodeMappingEntity> _cRWOBTransactionAccountCodeMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity> _cRWOBVesselTransactionMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity> _crwobvesselTransactionMappings1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity> _crwOBPeriodHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity> _crwObperiodHeaders_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity> _crewPersonalDetailsTemps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity> _crewPersonalDetailsTemps_;
    	private static System.Collections.Generic.Dictionary<string, string> _customProperties;
    	private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CRWOBAttributeLookupEntity()
		{
			// Runs once per AppDomain before any instance or static member is used. The per-field
			// dictionaries are created empty and shared by all instances.
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public CRWOBAttributeLookupEntity():base("CRWOBAttributeLookupEntity")
		{
			// A new, empty entity with no validator and a null OblId, so a key may be generated on
			// first save.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWOBAttributeLookupEntity(IEntityFields2 fields):base("CRWOBAttributeLookupEntity")
		{
			// Takes the given fields as they are, including any values and state they already
			// carry.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWOBAttributeLookupEntity</param>
		public CRWOBAttributeLookupEntity(IValidator validator):base("CRWOBAttributeLookupEntity")
		{
			// Starts as a new entity with the given validator and a null OblId.
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="oblId">PK value for CRWOBAttributeLookup which data should be fetched into this CRWOBAttributeLookup object</param>
		public CRWOBAttributeLookupEntity(System.String oblId):base("CRWOBAttributeLookupEntity")
		{
			// Sets the key on a new entity only; nothing is fetched here. Because OblId is then
			// non-null, save-time key generation is skipped for this instance.
			InitClassEmpty(null, null);
			OblId = oblId;
		}

		/// <summary> CTor</summary>
		/// <param name="oblId">PK value for CRWOBAttributeLookup which data should be fetched into this CRWOBAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this CRWOBAttributeLookupEntity</param>
		public CRWOBAttributeLookupEntity(System.String oblId, IValidator validator):base("CRWOBAttributeLookupEntity")
		{
			// Same as the single-argument key constructor, but with a validator installed before
			// the key is set, so the validator sees that assignment.
			InitClassEmpty(validator, null);
			OblId = oblId;
		}

		/// <summary> Protected CTor, for deserialization</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These reads must use exactly the key names written in GetObjectData. A renamed
				// or missing key makes info.GetValue throw a SerializationException. The whole
				// block is skipped under SerializationOptimization.Fast, which GetObjectData skips
				// in the same way, so the two sides must keep the same guard.
				this._crewTempDocs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>)info.GetValue("_crewTempDocs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>));
				this._cRWOBAccountDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>)info.GetValue("_cRWOBAccountDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>));
				this._crwobaccountDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>)info.GetValue("_crwobaccountDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>));
				this._cRWOBAccountHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>)info.GetValue("_cRWOBAccountHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>));
				this._crwobaccountHeaders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>)info.GetValue("_crwobaccountHeaders_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>));
				this._crwobaccountHeaders1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>)info.GetValue("_crwobaccountHeaders1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>));
				this._cRWOBAccountTransactionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity>)info.GetValue("_cRWOBAccountTransactionMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity>));
				this._crwobaccountTransactionMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity>)info.GetValue("_crwobaccountTransactionMappings1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity>));
				this._cRWOBAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>)info.GetValue("_cRWOBAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>));
				this._cRWOBTransactionAccountCodeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTransactionAccountCodeMappingEntity>)info.GetValue("_cRWOBTransactionAccountCodeMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTransactionAccountCodeMappingEntity>));
				this._cRWOBVesselTransactionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>)info.GetValue("_cRWOBVesselTransactionMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>));
				this._crwobvesselTransactionMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>)info.GetValue("_crwobvesselTransactionMappings1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>));
				this._crwOBPeriodHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>)info.GetValue("_crwOBPeriodHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>));
				this._crwObperiodHeaders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>)info.GetValue("_crwObperiodHeaders_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>));
				this._crewPersonalDetailsTemps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>)info.GetValue("_crewPersonalDetailsTemps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>));
				this._crewPersonalDetailsTemps_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>)info.GetValue("_crewPersonalDetailsTemps_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>));
				// Runs only after every collection field has been restored, so the fixup sees the
				// related data that was deserialized. If it were moved above the reads, it would
				// run against null collections.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding. There usually is no need to call this method directly. Consumer code can call related entities through the property which is routed through this method</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case strings must equal the collection property names, the MemberNames values
			// and the GetRelatedData keys. A mismatch sends the entity to the default branch
			// instead. The cast throws InvalidCastException if the entity is not of the
			// collection's type.
			switch(propertyName)
			{
				case "CrewTempDocs":
					this.CrewTempDocs.Add((CrewTempDocEntity)entity);
					break;
				case "CRWOBAccountDetails":
					this.CRWOBAccountDetails.Add((CRWOBAccountDetailEntity)entity);
					break;
				case "CrwobaccountDetails1":
					this.CrwobaccountDetails1.Add((CRWOBAccountDetailEntity)entity);
					break;
				case "CRWOBAccountHeaders":
					this.CRWOBAccountHeaders.Add((CRWOBAccountHeaderEntity)entity);
					break;
				case "CrwobaccountHeaders_":
					this.CrwobaccountHeaders_.Add((CRWOBAccountHeaderEntity)entity);
					break;
				case "CrwobaccountHeaders1":
					this.CrwobaccountHeaders1.Add((CRWOBAccountHeaderEntity)entity);
					break;
				case "CRWOBAccountTransactionMappings":
					this.CRWOBAccountTransactionMappings.Add((CRWOBAccountTransactionMappingEntity)entity);
					break;
				case "CrwobaccountTransactionMappings1":
					this.CrwobaccountTransactionMappings1.Add((CRWOBAccountTransactionMappingEntity)entity);
					break;
				case "CRWOBAuditEventLogs":
					this.CRWOBAuditEventLogs.Add((CRWOBAuditEventLogEntity)entity);
					break;
				case "CRWOBTransactionAccountCodeMappings":
					this.CRWOBTransactionAccountCodeMappings.Add((CRWOBTransactionAccountCodeMappingEntity)entity);
					break;
				case "CRWOBVesselTransactionMappings":
					this.CRWOBVesselTransactionMappings.Add((CRWOBVesselTransactionMappingEntity)entity);
					break;
				case "CrwobvesselTransactionMappings1":
					this.CrwobvesselTransactionMappings1.Add((CRWOBVesselTransactionMappingEntity)entity);
					break;
				case "CrwOBPeriodHeaders":
					this.CrwOBPeriodHeaders.Add((CrwOBPeriodHeaderEntity)entity);
					break;
				case "CrwObperiodHeaders_":
					this.CrwObperiodHeaders_.Add((CrwOBPeriodHeaderEntity)entity);
					break;
				case "CrewPersonalDetailsTemps":
					this.CrewPersonalDetailsTemps.Add((CrewPersonalDetailsTempEntity)entity);
					break;
				case "CrewPersonalDetailsTemps_":
					this.CrewPersonalDetailsTemps_.Add((CrewPersonalDetailsTempEntity)entity);
					break;
				default:
					// Names not listed here go to the partial hook, so custom relations can be
					// handled without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary> Creates a collection of all relations the current type has</summary>
		/// <param name="fieldName">Name of the field to get the relation for.</param>
		/// <returns>collection with EntityRelation elements</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance form of the same mapping, used by the base class for field-based relation
			// lookups.
			return GetRelationsForField(fieldName);
		}
		/// <summary>
		/// Static and internal so the static prefetch path properties can use it without an
		/// instance. GetRelationsForFieldOfType simply forwards here.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Each property name maps to a single relation on one foreign key column of the
			// related table. Several related types point here through more than one column, for
			// example account details by transaction status and by transaction type. That is why
			// same-typed collections exist in pairs or triples. An unknown name yields an empty
			// collection rather than an error.
			switch (fieldName)
			{
				case "CrewTempDocs":
					toReturn.Add(Relations.CrewTempDocEntityUsingOblIdDocumentType);
					break;
				case "CRWOBAccountDetails":
					toReturn.Add(Relations.CRWOBAccountDetailEntityUsingOblIdTransactionStatus);
					break;
				case "CrwobaccountDetails1":
					toReturn.Add(Relations.CRWOBAccountDetailEntityUsingOblIdTransactionType);
					break;
				case "CRWOBAccountHeaders":
					toReturn.Add(Relations.CRWOBAccountHeaderEntityUsingOblIdAccountType);
					break;
				case "CrwobaccountHeaders_":
					toReturn.Add(Relations.CRWOBAccountHeaderEntityUsingOblIdApprovalStatus);
					break;
				case "CrwobaccountHeaders1":
					toReturn.Add(Relations.CRWOBAccountHeaderEntityUsingOblIdStatus);
					break;
				case "CRWOBAccountTransactionMappings":
					toReturn.Add(Relations.CRWOBAccountTransactionMappingEntityUsingOblIdAccountType);
					break;
				case "CrwobaccountTransactionMappings1":
					toReturn.Add(Relations.CRWOBAccountTransactionMappingEntityUsingOblIdTransactionType);
					break;
				case "CRWOBAuditEventLogs":
					toReturn.Add(Relations.CRWOBAuditEventLogEntityUsingOblIdTable);
					break;
				case "CRWOBTransactionAccountCodeMappings":
					toReturn.Add(Relations.CRWOBTransactionAccountCodeMappingEntityUsingOblIdTransactionType);
					break;
				case "CRWOBVesselTransactionMappings":
					toReturn.Add(Relations.CRWOBVesselTransactionMappingEntityUsingOblIdAccountType);
					break;
				case "CrwobvesselTransactionMappings1":
					toReturn.Add(Relations.CRWOBVesselTransactionMappingEntityUsingOblIdTransactionType);
					break;
				case "CrwOBPeriodHeaders":
					toReturn.Add(Relations.CrwOBPeriodHeaderEntityUsingOblIdStatus);
					break;
				case "CrwObperiodHeaders_":
					toReturn.Add(Relations.CrwOBPeriodHeaderEntityUsingOblIdEarningStatus);
					break;
				case "CrewPersonalDetailsTemps":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingOblIdDocumentType);
					break;
				case "CrewPersonalDetailsTemps_":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingOblIdSupplyType);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// 			will check if any of the related entities are one way related</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No property of this entity maps a one-way relation, so the counter stays 0 and the
			// answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations == 0)
					{
						return (base.CheckOneWayRelations(propertyName));
					}
					break;
			}
			return false;
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <remarks>Used by data binding</remarks>
		/// <param name="relatedEntity">the related entity to set</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, an unknown field name is ignored silently here,
			// with no hook call.
			switch(fieldName)
			{
				case "CrewTempDocs":
					this.CrewTempDocs.Add((CrewTempDocEntity)relatedEntity);
					break;
				case "CRWOBAccountDetails":
					this.CRWOBAccountDetails.Add((CRWOBAccountDetailEntity)relatedEntity);
					break;
				case "CrwobaccountDetails1":
					this.CrwobaccountDetails1.Add((CRWOBAccountDetailEntity)relatedEntity);
					break;
				case "CRWOBAccountHeaders":
					this.CRWOBAccountHeaders.Add((CRWOBAccountHeaderEntity)relatedEntity);
					break;
				case "CrwobaccountHeaders_":
					this.CrwobaccountHeaders_.Add((CRWOBAccountHeaderEntity)relatedEntity);
					break;
				case "CrwobaccountHeaders1":
					this.CrwobaccountHeaders1.Add((CRWOBAccountHeaderEntity)relatedEntity);
					break;
				case "CRWOBAccountTransactionMappings":
					this.CRWOBAccountTransactionMappings.Add((CRWOBAccountTransactionMappingEntity)relatedEntity);
					break;
				case "CrwobaccountTransactionMappings1":
					this.CrwobaccountTransactionMappings1.Add((CRWOBAccountTransactionMappingEntity)relatedEntity);
					break;
				case "CRWOBAuditEventLogs":
					this.CRWOBAuditEventLogs.Add((CRWOBAuditEventLogEntity)relatedEntity);
					break;
				case "CRWOBTransactionAccountCodeMappings":
					this.CRWOBTransactionAccountCodeMappings.Add((CRWOBTransactionAccountCodeMappingEntity)relatedEntity);
					break;
				case "CRWOBVesselTransactionMappings":
					this.CRWOBVesselTransactionMappings.Add((CRWOBVesselTransactionMappingEntity)relatedEntity);
					break;
				case "CrwobvesselTransactionMappings1":
					this.CrwobvesselTransactionMappings1.Add((CRWOBVesselTransactionMappingEntity)relatedEntity);
					break;
				case "CrwOBPeriodHeaders":
					this.CrwOBPeriodHeaders.Add((CrwOBPeriodHeaderEntity)relatedEntity);
					break;
				case "CrwObperiodHeaders_":
					this.CrwObperiodHeaders_.Add((CrwOBPeriodHeaderEntity)relatedEntity);
					break;
				case "CrewPersonalDetailsTemps":
					this.CrewPersonalDetailsTemps.Add((CrewPersonalDetailsTempEntity)relatedEntity);
					break;
				case "CrewPersonalDetailsTemps_":
					this.CrewPersonalDetailsTemps_.Add((CrewPersonalDetailsTempEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <remarks>Used by data binding</remarks>
		/// <param name="relatedEntity">the related entity to unset/remove</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal goes through the base class so the many-to-one side can be notified when
			// signalRelatedEntityManyToOne is true. Unknown names are ignored.
			switch(fieldName)
			{
				case "CrewTempDocs":
					base.PerformRelatedEntityRemoval(this.CrewTempDocs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAccountDetails":
					base.PerformRelatedEntityRemoval(this.CRWOBAccountDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwobaccountDetails1":
					base.PerformRelatedEntityRemoval(this.CrwobaccountDetails1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAccountHeaders":
					base.PerformRelatedEntityRemoval(this.CRWOBAccountHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwobaccountHeaders_":
					base.PerformRelatedEntityRemoval(this.CrwobaccountHeaders_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwobaccountHeaders1":
					base.PerformRelatedEntityRemoval(this.CrwobaccountHeaders1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAccountTransactionMappings":
					base.PerformRelatedEntityRemoval(this.CRWOBAccountTransactionMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwobaccountTransactionMappings1":
					base.PerformRelatedEntityRemoval(this.CrwobaccountTransactionMappings1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.CRWOBAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBTransactionAccountCodeMappings":
					base.PerformRelatedEntityRemoval(this.CRWOBTransactionAccountCodeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBVesselTransactionMappings":
					base.PerformRelatedEntityRemoval(this.CRWOBVesselTransactionMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwobvesselTransactionMappings1":
					base.PerformRelatedEntityRemoval(this.CrwobvesselTransactionMappings1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwOBPeriodHeaders":
					base.PerformRelatedEntityRemoval(this.CrwOBPeriodHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwObperiodHeaders_":
					base.PerformRelatedEntityRemoval(this.CrwObperiodHeaders_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetailsTemps":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetailsTemps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetailsTemps_":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetailsTemps_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this type has an association with, where the entity it depends on (at least one) is another instance of this type</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because none of this entity's relations point to another instance of the same
			// type, so recursive saves need no ordering among lookup instances.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary> Gets a list of all entities this type has an association with, where the entity is depending one it (at least one) is another instance of this type</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this instance. </summary>
		/// <returns>List with entity collections, stored in member variables of this instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Uses the properties, not the fields, so every collection is created if it was still
			// null. The list always has sixteen entries.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewTempDocs);
			toReturn.Add(this.CRWOBAccountDetails);
			toReturn.Add(this.CrwobaccountDetails1);
			toReturn.Add(this.CRWOBAccountHeaders);
			toReturn.Add(this.CrwobaccountHeaders_);
			toReturn.Add(this.CrwobaccountHeaders1);
			toReturn.Add(this.CRWOBAccountTransactionMappings);
			toReturn.Add(this.CrwobaccountTransactionMappings1);
			toReturn.Add(this.CRWOBAuditEventLogs);
			toReturn.Add(this.CRWOBTransactionAccountCodeMappings);
			toReturn.Add(this.CRWOBVesselTransactionMappings);
			toReturn.Add(this.CrwobvesselTransactionMappings1);
			toReturn.Add(this.CrwOBPeriodHeaders);
			toReturn.Add(this.CrwObperiodHeaders_);
			toReturn.Add(this.CrewPersonalDetailsTemps);
			toReturn.Add(this.CrewPersonalDetailsTemps_);
			return toReturn;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CrewTempDoc' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTempDocs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the related table's foreign key column against this entity's current OblId,
			// so the result reflects the key in memory, not necessarily the saved one. The other
			// GetRelationInfo methods differ only in which foreign key column they compare.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTempDocFields.OblIdDocumentType, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CRWOBAccountDetail' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on the transaction status column. GetRelationInfoCrwobaccountDetails1
			// matches the same table on the transaction type column, so the two results can differ
			// for the same lookup value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountDetailFields.OblIdTransactionStatus, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CRWOBAccountDetail' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobaccountDetails1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountDetailFields.OblIdTransactionType, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CRWOBAccountHeader' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountHeaderFields.OblIdAccountType, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CRWOBAccountHeader' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobaccountHeaders_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountHeaderFields.OblIdApprovalStatus, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CRWOBAccountHeader' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobaccountHeaders1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountHeaderFields.OblIdStatus, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CRWOBAccountTransactionMapping' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountTransactionMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountTransactionMappingFields.OblIdAccountType, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CRWOBAccountTransactionMapping' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobaccountTransactionMappings1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountTransactionMappingFields.OblIdTransactionType, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CRWOBAuditEventLog' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAuditEventLogFields.OblIdTable, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CRWOBTransactionAccountCodeMapping' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTransactionAccountCodeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBTransactionAccountCodeMappingFields.OblIdTransactionType, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CRWOBVesselTransactionMapping' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBVesselTransactionMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBVesselTransactionMappingFields.OblIdAccountType, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CRWOBVesselTransactionMapping' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobvesselTransactionMappings1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBVesselTransactionMappingFields.OblIdTransactionType, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CrwOBPeriodHeader' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwOBPeriodHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwOBPeriodHeaderFields.OblIdStatus, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CrwOBPeriodHeader' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwObperiodHeaders_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwOBPeriodHeaderFields.OblIdEarningStatus, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CrewPersonalDetailsTemp' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.OblIdDocumentType, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CrewPersonalDetailsTemp' 
		/// of this entity.</summary>
		/// <returns>A relation predicate bucket with in it the filter to use for the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemps_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.OblIdSupplyType, null, ComparisonOperator.Equal, this.OblId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object for this type of entity.</summary>
		/// <returns>Created factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories are cached by type, so repeated calls share one factory instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAttributeLookupEntityFactory));
		}

		/// <summary>Adds the member entity collections for queuing, so recursive saving can save these</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its own collections first, so this type's sixteen
			// collections follow them in the FIFO queue. The matching dequeue calls the base first
			// for the same reason.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order is a contract. GetFromMemberEntityCollectionsQueue dequeues in
			// exactly this order, and CreateMemberEntityCollectionsQueue builds in exactly this
			// order. Reordering, adding or removing a line here without doing the same in both of
			// those methods puts collections into the wrong fields, or fails the cast with an
			// InvalidCastException.
			collectionsQueue.Enqueue(this._crewTempDocs);
			collectionsQueue.Enqueue(this._cRWOBAccountDetails);
			collectionsQueue.Enqueue(this._crwobaccountDetails1);
			collectionsQueue.Enqueue(this._cRWOBAccountHeaders);
			collectionsQueue.Enqueue(this._crwobaccountHeaders_);
			collectionsQueue.Enqueue(this._crwobaccountHeaders1);
			collectionsQueue.Enqueue(this._cRWOBAccountTransactionMappings);
			collectionsQueue.Enqueue(this._crwobaccountTransactionMappings1);
			collectionsQueue.Enqueue(this._cRWOBAuditEventLogs);
			collectionsQueue.Enqueue(this._cRWOBTransactionAccountCodeMappings);
			collectionsQueue.Enqueue(this._cRWOBVesselTransactionMappings);
			collectionsQueue.Enqueue(this._crwobvesselTransactionMappings1);
			collectionsQueue.Enqueue(this._crwOBPeriodHeaders);
			collectionsQueue.Enqueue(this._crwObperiodHeaders_);
			collectionsQueue.Enqueue(this._crewPersonalDetailsTemps);
			collectionsQueue.Enqueue(this._crewPersonalDetailsTemps_);
		}
		
		/// <summary> Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Used by recursive entity saving routine </remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each Dequeue must be cast to the type enqueued at the same position in
			// AddToMemberEntityCollectionsQueue. Several fields share a type, so a swap between
			// same-typed fields would not throw; it would silently exchange, for example, the
			// status and type collections.
			this._crewTempDocs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>)collectionsQueue.Dequeue();
			this._cRWOBAccountDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>)collectionsQueue.Dequeue();
			this._crwobaccountDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>)collectionsQueue.Dequeue();
			this._cRWOBAccountHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>)collectionsQueue.Dequeue();
			this._crwobaccountHeaders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>)collectionsQueue.Dequeue();
			this._crwobaccountHeaders1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>)collectionsQueue.Dequeue();
			this._cRWOBAccountTransactionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity>)collectionsQueue.Dequeue();
			this._crwobaccountTransactionMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity>)collectionsQueue.Dequeue();
			this._cRWOBAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>)collectionsQueue.Dequeue();
			this._cRWOBTransactionAccountCodeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTransactionAccountCodeMappingEntity>)collectionsQueue.Dequeue();
			this._cRWOBVesselTransactionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>)collectionsQueue.Dequeue();
			this._crwobvesselTransactionMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>)collectionsQueue.Dequeue();
			this._crwOBPeriodHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>)collectionsQueue.Dequeue();
			this._crwObperiodHeaders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>)collectionsQueue.Dequeue();
			this._crewPersonalDetailsTemps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>)collectionsQueue.Dequeue();
			this._crewPersonalDetailsTemps_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has member entity collections which are already initialized.</summary>
		/// <returns>true if one or more member entity collections are already initialized, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Reads the backing fields, not the properties. The property getters create a
			// collection on access, so using them here would always report true and would allocate
			// every collection.
			toReturn |= this._crewTempDocs != null;
			toReturn |= this._cRWOBAccountDetails != null;
			toReturn |= this._crwobaccountDetails1 != null;
			toReturn |= this._cRWOBAccountHeaders != null;
			toReturn |= this._crwobaccountHeaders_ != null;
			toReturn |= this._crwobaccountHeaders1 != null;
			toReturn |= this._cRWOBAccountTransactionMappings != null;
			toReturn |= this._crwobaccountTransactionMappings1 != null;
			toReturn |= this._cRWOBAuditEventLogs != null;
			toReturn |= this._cRWOBTransactionAccountCodeMappings != null;
			toReturn |= this._cRWOBVesselTransactionMappings != null;
			toReturn |= this._crwobvesselTransactionMappings1 != null;
			toReturn |= this._crwOBPeriodHeaders != null;
			toReturn |= this._crwObperiodHeaders_ != null;
			toReturn |= this._crewPersonalDetailsTemps != null;
			toReturn |= this._crewPersonalDetailsTemps_ != null;
			// True when any of this type's collections has been created, or when the base reports
			// one of its own.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue to fill with member entity collections.</param>
		/// <param name="requiredQueue">The queue telling per member entity collection if it's required.</param>
		/// <remarks>Used by recursive entity saving routine</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each position consumes one flag from requiredQueue and enqueues either a new empty
			// collection or null. The count and the order must match the other two queue methods.
			// If there are fewer flags than positions, Dequeue throws InvalidOperationException.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTempDocEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountTransactionMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountTransactionMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAuditEventLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTransactionAccountCodeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTransactionAccountCodeMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBVesselTransactionMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBVesselTransactionMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwOBPeriodHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwOBPeriodHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, stored in member variables of this entity. The name of the member variable is used as the key, the related data object as the value.</summary>
		/// <returns>A Dictionary with per member variable of type IEntityCollection or IEntity, the member variable its name as the key, and the related data object as the value. Will return an empty collection if no related data objects are available.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Keys are the public property names, not the field names, and a value is null for any
			// collection not yet created.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewTempDocs", _crewTempDocs);
			toReturn.Add("CRWOBAccountDetails", _cRWOBAccountDetails);
			toReturn.Add("CrwobaccountDetails1", _crwobaccountDetails1);
			toReturn.Add("CRWOBAccountHeaders", _cRWOBAccountHeaders);
			toReturn.Add("CrwobaccountHeaders_", _crwobaccountHeaders_);
			toReturn.Add("CrwobaccountHeaders1", _crwobaccountHeaders1);
			toReturn.Add("CRWOBAccountTransactionMappings", _cRWOBAccountTransactionMappings);
			toReturn.Add("CrwobaccountTransactionMappings1", _crwobaccountTransactionMappings1);
			toReturn.Add("CRWOBAuditEventLogs", _cRWOBAuditEventLogs);
			toReturn.Add("CRWOBTransactionAccountCodeMappings", _cRWOBTransactionAccountCodeMappings);
			toReturn.Add("CRWOBVesselTransactionMappings", _cRWOBVesselTransactionMappings);
			toReturn.Add("CrwobvesselTransactionMappings1", _crwobvesselTransactionMappings1);
			toReturn.Add("CrwOBPeriodHeaders", _crwOBPeriodHeaders);
			toReturn.Add("CrwObperiodHeaders_", _crwObperiodHeaders_);
			toReturn.Add("CrewPersonalDetailsTemps", _crewPersonalDetailsTemps);
			toReturn.Add("CrewPersonalDetailsTemps_", _crewPersonalDetailsTemps_);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook can rely
			// on injected members.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary. The set of keys must match the entity's
			// field names for callers that look up FieldsCustomProperties by field name.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblLookupCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblSortOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWOBAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists, so overrides of it must not touch field
			// values. OnInitialized runs last, after fields, validator and injection are in place.
			OnInitializing();
			// A null fields argument makes a fresh field set, so the entity starts as new.
			// Passed-in fields are used as they are.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#region Custom Property Hashtable Setup
		/// <summary> Gets the Hashtable with custom properties for this EntityType</summary>
		public static Dictionary<string, string> CustomProperties {	get { return _customProperties;}}
		#endregion
	
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAttributeLookupRelations Relations
		{
			// Returns a new relations object on every access, so results can be changed by the
			// caller without affecting other users.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAttributeLookupRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTempDocEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTempDocs
		{
			// Indexes [0] of GetRelationsForField, which relies on that method returning exactly
			// one relation for this name. The string must match a case there exactly: an unmatched
			// name returns an empty collection and [0] throws. Each access builds a new element,
			// so callers may configure it freely.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTempDocEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewTempDocs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTempDocEntity, 0, null, null, null, null, "CrewTempDocs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAccountDetailEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountDetails
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountDetailEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CRWOBAccountDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, 0, null, null, null, null, "CRWOBAccountDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAccountDetailEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwobaccountDetails1
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountDetailEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrwobaccountDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, 0, null, null, null, null, "CrwobaccountDetails1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAccountHeaderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountHeaders
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountHeaderEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CRWOBAccountHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, 0, null, null, null, null, "CRWOBAccountHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAccountHeaderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwobaccountHeaders_
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountHeaderEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrwobaccountHeaders_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, 0, null, null, null, null, "CrwobaccountHeaders_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAccountHeaderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwobaccountHeaders1
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountHeaderEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrwobaccountHeaders1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, 0, null, null, null, null, "CrwobaccountHeaders1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAccountTransactionMappingEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountTransactionMappings
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountTransactionMappingEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CRWOBAccountTransactionMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountTransactionMappingEntity, 0, null, null, null, null, "CRWOBAccountTransactionMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAccountTransactionMappingEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwobaccountTransactionMappings1
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountTransactionMappingEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrwobaccountTransactionMappings1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountTransactionMappingEntity, 0, null, null, null, null, "CrwobaccountTransactionMappings1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAuditEventLogEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAuditEventLogs
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAuditEventLogEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CRWOBAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventLogEntity, 0, null, null, null, null, "CRWOBAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBTransactionAccountCodeMappingEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTransactionAccountCodeMappings
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTransactionAccountCodeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTransactionAccountCodeMappingEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CRWOBTransactionAccountCodeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTransactionAccountCodeMappingEntity, 0, null, null, null, null, "CRWOBTransactionAccountCodeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBVesselTransactionMappingEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBVesselTransactionMappings
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBVesselTransactionMappingEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CRWOBVesselTransactionMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBVesselTransactionMappingEntity, 0, null, null, null, null, "CRWOBVesselTransactionMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBVesselTransactionMappingEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwobvesselTransactionMappings1
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBVesselTransactionMappingEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrwobvesselTransactionMappings1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBVesselTransactionMappingEntity, 0, null, null, null, null, "CrwobvesselTransactionMappings1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwOBPeriodHeaderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwOBPeriodHeaders
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwOBPeriodHeaderEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrwOBPeriodHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwOBPeriodHeaderEntity, 0, null, null, null, null, "CrwOBPeriodHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwOBPeriodHeaderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwObperiodHeaders_
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwOBPeriodHeaderEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrwObperiodHeaders_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwOBPeriodHeaderEntity, 0, null, null, null, null, "CrwObperiodHeaders_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTempEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemps
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTempEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemps_
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemps_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemps_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CRWOBAttributeLookupEntity.CustomProperties;}}

		/// <summary>Gets the custom properties hashtable per field. The returned Dictionary contains per fieldname (string) a Dictionary with property name - property value per field. This can be used to store property/value pairs per field for custom code generator templates.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {	get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties hashtable per field. The returned Hashtable contains per fieldname (string) a Hashtable with property name - property value per field. This can be used to store property / value pairs per field for custom code generator templates.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CRWOBAttributeLookupEntity.FieldsCustomProperties;}}

		/// <summary>The OblCreatedBy property of the Entity CRWOBAttributeLookup<br/><br/></summary>
		public virtual System.String OblCreatedBy
		{
			// The second GetValue argument is true for non-nullable types, so a null stored value
			// is returned as the type's default instead of failing the cast.
			get { return (System.String)GetValue((int)CRWOBAttributeLookupFieldIndex.OblCreatedBy, true); }
			set	{ SetValue((int)CRWOBAttributeLookupFieldIndex.OblCreatedBy, value);}
		}
		/// <summary>The OblCreatedOn property of the Entity CRWOBAttributeLookup<br/><br/></summary>
		public virtual System.DateTime OblCreatedOn
		{
			// OblCreatedOn is a non-nullable DateTime, so it reads as the type's default until
			// set; SetAuditFields fills it on insert unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)CRWOBAttributeLookupFieldIndex.OblCreatedOn, true); }
			set	{ SetValue((int)CRWOBAttributeLookupFieldIndex.OblCreatedOn, value);}
		}
		/// <summary>The OblDeleted property of the Entity CRWOBAttributeLookup<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> OblDeleted
		{
			// Nullable types pass false, so a null stored value comes back as null instead of a
			// default.
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWOBAttributeLookupFieldIndex.OblDeleted, false); }
			set	{ SetValue((int)CRWOBAttributeLookupFieldIndex.OblDeleted, value);}
		}
		/// <summary>The OblDescription property of the Entity CRWOBAttributeLookup<br/><br/></summary>
		public virtual System.String OblDescription
		{
			get { return (System.String)GetValue((int)CRWOBAttributeLookupFieldIndex.OblDescription, true); }
			set	{ SetValue((int)CRWOBAttributeLookupFieldIndex.OblDescription, value);}
		}
		/// <summary>The OblId property of the Entity CRWOBAttributeLookup<br/><br/></summary>
		public virtual System.String OblId
		{
			// The single string primary key. When it is null on a new entity at save time,
			// OnBeforeEntitySave may fill it from the key generator.
			get { return (System.String)GetValue((int)CRWOBAttributeLookupFieldIndex.OblId, true); }
			set	{ SetValue((int)CRWOBAttributeLookupFieldIndex.OblId, value);}
		}
		/// <summary>The OblLookupCode property of the Entity CRWOBAttributeLookup<br/><br/></summary>
		public virtual System.String OblLookupCode
		{
			get { return (System.String)GetValue((int)CRWOBAttributeLookupFieldIndex.OblLookupCode, true); }
			set	{ SetValue((int)CRWOBAttributeLookupFieldIndex.OblLookupCode, value);}
		}
		/// <summary>The OblName property of the Entity CRWOBAttributeLookup<br/><br/></summary>
		public virtual System.String OblName
		{
			get { return (System.String)GetValue((int)CRWOBAttributeLookupFieldIndex.OblName, true); }
			set	{ SetValue((int)CRWOBAttributeLookupFieldIndex.OblName, value);}
		}
		/// <summary>The OblSortOrder property of the Entity CRWOBAttributeLookup<br/><br/></summary>
		public virtual System.Nullable<System.Int32> OblSortOrder
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWOBAttributeLookupFieldIndex.OblSortOrder, false); }
			set	{ SetValue((int)CRWOBAttributeLookupFieldIndex.OblSortOrder, value);}
		}
		/// <summary>The OblUpdatedBy property of the Entity CRWOBAttributeLookup<br/><br/></summary>
		public virtual System.String OblUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAttributeLookupFieldIndex.OblUpdatedBy, true); }
			set	{ SetValue((int)CRWOBAttributeLookupFieldIndex.OblUpdatedBy, value);}
		}
		/// <summary>The OblUpdatedOn property of the Entity CRWOBAttributeLookup<br/><br/></summary>
		public virtual System.DateTime OblUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAttributeLookupFieldIndex.OblUpdatedOn, true); }
			set	{ SetValue((int)CRWOBAttributeLookupFieldIndex.OblUpdatedOn, value);}
		}
		/// <summary>The Rowguid property of the Entity CRWOBAttributeLookup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Non-nullable Guid, so it reads as Guid.Empty until a value is set or loaded. Nothing
			// in this class assigns it.
			get { return (System.Guid)GetValue((int)CRWOBAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBAttributeLookupFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewTempDocEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewTempDocEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity> CrewTempDocs
		{
			// The first argument names the navigator on the related entity that points back here.
			// It differs between same-typed collections ("CRWOBAttributeLookup",
			// "CrwobattributeLookup1", "CrwobattributeLookup_"), so it must stay paired with the
			// foreign key used in GetRelationsForField for the same property.
			get { return GetOrCreateEntityCollection<CrewTempDocEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTempDocEntityFactory>("CRWOBAttributeLookup", true, false, ref _crewTempDocs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAccountDetailEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAccountDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity> CRWOBAccountDetails
		{
			get { return GetOrCreateEntityCollection<CRWOBAccountDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountDetailEntityFactory>("CRWOBAttributeLookup", true, false, ref _cRWOBAccountDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAccountDetailEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAccountDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountDetailEntity> CrwobaccountDetails1
		{
			// Back-reference "CrwobattributeLookup1" ties this collection to the transaction type
			// relation, while CRWOBAccountDetails uses "CRWOBAttributeLookup" for transaction
			// status. Swapping them would sync the wrong foreign key column.
			get { return GetOrCreateEntityCollection<CRWOBAccountDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountDetailEntityFactory>("CrwobattributeLookup1", true, false, ref _crwobaccountDetails1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAccountHeaderEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAccountHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity> CRWOBAccountHeaders
		{
			get { return GetOrCreateEntityCollection<CRWOBAccountHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountHeaderEntityFactory>("CRWOBAttributeLookup", true, false, ref _cRWOBAccountHeaders); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAccountHeaderEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAccountHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity> CrwobaccountHeaders_
		{
			// Back-reference "CrwobattributeLookup_" pairs with the approval status relation. The
			// account type and status collections use the other two names.
			get { return GetOrCreateEntityCollection<CRWOBAccountHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountHeaderEntityFactory>("CrwobattributeLookup_", true, false, ref _crwobaccountHeaders_); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAccountHeaderEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAccountHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity> CrwobaccountHeaders1
		{
			get { return GetOrCreateEntityCollection<CRWOBAccountHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountHeaderEntityFactory>("CrwobattributeLookup1", true, false, ref _crwobaccountHeaders1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAccountTransactionMappingEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAccountTransactionMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity> CRWOBAccountTransactionMappings
		{
			get { return GetOrCreateEntityCollection<CRWOBAccountTransactionMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountTransactionMappingEntityFactory>("CRWOBAttributeLookup", true, false, ref _cRWOBAccountTransactionMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAccountTransactionMappingEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAccountTransactionMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountTransactionMappingEntity> CrwobaccountTransactionMappings1
		{
			get { return GetOrCreateEntityCollection<CRWOBAccountTransactionMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountTransactionMappingEntityFactory>("CrwobattributeLookup1", true, false, ref _crwobaccountTransactionMappings1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAuditEventLogEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity> CRWOBAuditEventLogs
		{
			get { return GetOrCreateEntityCollection<CRWOBAuditEventLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAuditEventLogEntityFactory>("CRWOBAttributeLookup", true, false, ref _cRWOBAuditEventLogs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBTransactionAccountCodeMappingEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBTransactionAccountCodeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTransactionAccountCodeMappingEntity> CRWOBTransactionAccountCodeMappings
		{
			get { return GetOrCreateEntityCollection<CRWOBTransactionAccountCodeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTransactionAccountCodeMappingEntityFactory>("CRWOBAttributeLookup", true, false, ref _cRWOBTransactionAccountCodeMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBVesselTransactionMappingEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBVesselTransactionMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity> CRWOBVesselTransactionMappings
		{
			get { return GetOrCreateEntityCollection<CRWOBVesselTransactionMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBVesselTransactionMappingEntityFactory>("CRWOBAttributeLookup", true, false, ref _cRWOBVesselTransactionMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBVesselTransactionMappingEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBVesselTransactionMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity> CrwobvesselTransactionMappings1
		{
			get { return GetOrCreateEntityCollection<CRWOBVesselTransactionMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBVesselTransactionMappingEntityFactory>("CrwobattributeLookup1", true, false, ref _crwobvesselTransactionMappings1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrwOBPeriodHeaderEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrwOBPeriodHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity> CrwOBPeriodHeaders
		{
			get { return GetOrCreateEntityCollection<CrwOBPeriodHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwOBPeriodHeaderEntityFactory>("CRWOBAttributeLookup", true, false, ref _crwOBPeriodHeaders); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrwOBPeriodHeaderEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrwOBPeriodHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity> CrwObperiodHeaders_
		{
			// Back-reference "CrwobattributeLookup_" pairs with the earning status relation.
			// CrwOBPeriodHeaders uses "CRWOBAttributeLookup" for the status relation.
			get { return GetOrCreateEntityCollection<CrwOBPeriodHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwOBPeriodHeaderEntityFactory>("CrwobattributeLookup_", true, false, ref _crwObperiodHeaders_); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewPersonalDetailsTempEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewPersonalDetailsTempEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity> CrewPersonalDetailsTemps
		{
			get { return GetOrCreateEntityCollection<CrewPersonalDetailsTempEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory>("CRWOBAttributeLookup", true, false, ref _crewPersonalDetailsTemps); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewPersonalDetailsTempEntity' which are related to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewPersonalDetailsTempEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity> CrewPersonalDetailsTemps_
		{
			// Back-reference "CrwobattributeLookup_" pairs with the supply type relation.
			// CrewPersonalDetailsTemps uses "CRWOBAttributeLookup" for the document type relation.
			get { return GetOrCreateEntityCollection<CrewPersonalDetailsTempEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory>("CrwobattributeLookup_", true, false, ref _crewPersonalDetailsTemps_); }
		}


		/// <summary>Gets the type of the hierarchy this entity is a part of. If not in a hierarchy, the value is <see cref="SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None"></see></summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This type takes part in no inheritance hierarchy, so no subtype discrimination is
			// applied when fetching it.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		/// <summary> Returns if this type is a subtype or not</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity; } }
		#endregion

		#region Custom Methods
		/// <summary>
		/// Method called from the constructor to initialize the instance.
		/// </summary>
		#region OnInitialized
		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			// Nothing is added after the base call, so initialization behaves exactly as the base
			// class defines.
			base.OnInitialized();

			
		}
		#endregion

		/// <summary>
		/// Raised from IsValidEntity's setter, which ValidateThis calls on every save and every
		/// explicit validation.
		/// </summary>
		public event System.EventHandler ValidationChanged;
		#endregion

		public bool IsValidEntity
		{
			get
			{
				// Reflects only the last ValidateThis run or explicit assignment; it is not
				// recomputed when fields change.
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
				
					// The event is read twice, so a handler removed on another thread between the
					// check and the call could still cause a NullReferenceException. The entity is
					// not synchronised for multithreaded use.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			// Only rules that return a non-empty message record an error. A rule that now passes
			// does not clear an error it recorded earlier, so errors accumulate until they are
			// cleared elsewhere. No rules are added to _validationRules in this class, so by
			// itself this loop records nothing.
			foreach(var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				if(!string.IsNullOrEmpty(result))
				{
					// The dictionary key is used both as the field name for the error and as the
					// property name in the change notification, so each rule key must be a real
					// property name for bindings to show the error.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			
			// Validity is derived from every recorded field error, whatever its source, not only
			// from the rules just evaluated. A null or empty error collection counts as valid.
			IsValidEntity =(DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Set audit columns on all inserts or updates where the columns might not be set
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save. A container with no
			// IContextUserService registered makes the save fail here, before validation runs.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			var fieldNames = Fields.GetFieldNames();

			foreach (var fieldName in fieldNames)
			{
				// CreatedBy and CreatedOn are written only on insert, so an update never
				// overwrites the original creator or creation time. UpdatedBy and UpdatedOn are
				// written on both insert and update.
				if (IsNew)
				{
					// Fields are matched by name suffix, so this entity's OblCreatedBy,
					// OblCreatedOn, OblUpdatedBy and OblUpdatedOn are covered without naming them.
					// Any other field whose name ends in one of these suffixes would also be
					// overwritten.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had; on a new entity that may be null. GetCurrentUser is called
						// again for each use rather than being cached.
						if (contextUserService.GetCurrentUser().UserId !=null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time (DateTime.Now), not UTC. Values written by
						// different servers are comparable only if they share a time zone.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Collections are written before base.GetObjectData, the same order in which the
		/// deserialization constructor's base call and reads consume them.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion. Otherwise null is stored under the key, so an
				// empty collection comes back as null after deserialization, and the lazy property
				// getter creates it again on first access. The key strings here must match, one
				// for one, the keys read in the deserialization constructor.
				info.AddValue("_crewTempDocs", ((_crewTempDocs!=null) && (_crewTempDocs.Count>0) && !this.MarkedForDeletion)?_crewTempDocs:null);
				info.AddValue("_cRWOBAccountDetails", ((_cRWOBAccountDetails!=null) && (_cRWOBAccountDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBAccountDetails:null);
				info.AddValue("_crwobaccountDetails1", ((_crwobaccountDetails1!=null) && (_crwobaccountDetails1.Count>0) && !this.MarkedForDeletion)?_crwobaccountDetails1:null);
				info.AddValue("_cRWOBAccountHeaders", ((_cRWOBAccountHeaders!=null) && (_cRWOBAccountHeaders.Count>0) && !this.MarkedForDeletion)?_cRWOBAccountHeaders:null);
				info.AddValue("_crwobaccountHeaders_", ((_crwobaccountHeaders_!=null) && (_crwobaccountHeaders_.Count>0) && !this.MarkedForDeletion)?_crwobaccountHeaders_:null);
				info.AddValue("_crwobaccountHeaders1", ((_crwobaccountHeaders1!=null) && (_crwobaccountHeaders1.Count>0) && !this.MarkedForDeletion)?_crwobaccountHeaders1:null);
				info.AddValue("_cRWOBAccountTransactionMappings", ((_cRWOBAccountTransactionMappings!=null) && (_cRWOBAccountTransactionMappings.Count>0) && !this.MarkedForDeletion)?_cRWOBAccountTransactionMappings:null);
				info.AddValue("_crwobaccountTransactionMappings1", ((_crwobaccountTransactionMappings1!=null) && (_crwobaccountTransactionMappings1.Count>0) && !this.MarkedForDeletion)?_crwobaccountTransactionMappings1:null);
				info.AddValue("_cRWOBAuditEventLogs", ((_cRWOBAuditEventLogs!=null) && (_cRWOBAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_cRWOBAuditEventLogs:null);
				info.AddValue("_cRWOBTransactionAccountCodeMappings", ((_cRWOBTransactionAccountCodeMappings!=null) && (_cRWOBTransactionAccountCodeMappings.Count>0) && !this.MarkedForDeletion)?_cRWOBTransactionAccountCodeMappings:null);
				info.AddValue("_cRWOBVesselTransactionMappings", ((_cRWOBVesselTransactionMappings!=null) && (_cRWOBVesselTransactionMappings.Count>0) && !this.MarkedForDeletion)?_cRWOBVesselTransactionMappings:null);
				info.AddValue("_crwobvesselTransactionMappings1", ((_crwobvesselTransactionMappings1!=null) && (_crwobvesselTransactionMappings1.Count>0) && !this.MarkedForDeletion)?_crwobvesselTransactionMappings1:null);
				info.AddValue("_crwOBPeriodHeaders", ((_crwOBPeriodHeaders!=null) && (_crwOBPeriodHeaders.Count>0) && !this.MarkedForDeletion)?_crwOBPeriodHeaders:null);
				info.AddValue("_crwObperiodHeaders_", ((_crwObperiodHeaders_!=null) && (_crwObperiodHeaders_.Count>0) && !this.MarkedForDeletion)?_crwObperiodHeaders_:null);
				info.AddValue("_crewPersonalDetailsTemps", ((_crewPersonalDetailsTemps!=null) && (_crewPersonalDetailsTemps.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetailsTemps:null);
				info.AddValue("_crewPersonalDetailsTemps_", ((_crewPersonalDetailsTemps_!=null) && (_crewPersonalDetailsTemps_.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetailsTemps_:null);
			}

			// Always called, even under Fast optimization, so the base state is serialized in
			// every mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the List of all relations the entity has with any other (resolvable) entity</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object each call, as the Relations property does.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>
		/// The values must equal the property names used in the switch statements and prefetch
		/// paths, because callers pass them as the propertyName/fieldName strings.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewTempDocs</summary>
			public static readonly string CrewTempDocs = "CrewTempDocs";
			/// <summary>Member name CRWOBAccountDetails</summary>
			public static readonly string CRWOBAccountDetails = "CRWOBAccountDetails";
			/// <summary>Member name CrwobaccountDetails1</summary>
			public static readonly string CrwobaccountDetails1 = "CrwobaccountDetails1";
			/// <summary>Member name CRWOBAccountHeaders</summary>
			public static readonly string CRWOBAccountHeaders = "CRWOBAccountHeaders";
			/// <summary>Member name CrwobaccountHeaders_</summary>
			public static readonly string CrwobaccountHeaders_ = "CrwobaccountHeaders_";
			/// <summary>Member name CrwobaccountHeaders1</summary>
			public static readonly string CrwobaccountHeaders1 = "CrwobaccountHeaders1";
			/// <summary>Member name CRWOBAccountTransactionMappings</summary>
			public static readonly string CRWOBAccountTransactionMappings = "CRWOBAccountTransactionMappings";
			/// <summary>Member name CrwobaccountTransactionMappings1</summary>
			public static readonly string CrwobaccountTransactionMappings1 = "CrwobaccountTransactionMappings1";
			/// <summary>Member name CRWOBAuditEventLogs</summary>
			public static readonly string CRWOBAuditEventLogs = "CRWOBAuditEventLogs";
			/// <summary>Member name CRWOBTransactionAccountCodeMappings</summary>
			public static readonly string CRWOBTransactionAccountCodeMappings = "CRWOBTransactionAccountCodeMappings";
			/// <summary>Member name CRWOBVesselTransactionMappings</summary>
			public static readonly string CRWOBVesselTransactionMappings = "CRWOBVesselTransactionMappings";
			/// <summary>Member name CrwobvesselTransactionMappings1</summary>
			public static readonly string CrwobvesselTransactionMappings1 = "CrwobvesselTransactionMappings1";
			/// <summary>Member name CrwOBPeriodHeaders</summary>
			public static readonly string CrwOBPeriodHeaders = "CrwOBPeriodHeaders";
			/// <summary>Member name CrwObperiodHeaders_</summary>
			public static readonly string CrwObperiodHeaders_ = "CrwObperiodHeaders_";
			/// <summary>Member name CrewPersonalDetailsTemps</summary>
			public static readonly string CrewPersonalDetailsTemps = "CrewPersonalDetailsTemps";
			/// <summary>Member name CrewPersonalDetailsTemps_</summary>
			public static readonly string CrewPersonalDetailsTemps_ = "CrewPersonalDetailsTemps_";
		}
		/// <summary>
		/// The OnBeforeEntitySave
		/// </summary>
		#region OnBeforeEntitySave
		protected override void OnBeforeEntitySave()
		{
			// The base runs first. Audit fields are then filled before validation, so validation
			// rules see the final audit values. Key generation comes only after validation has
			// passed, so an invalid entity never consumes a generated key.
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing defaults to false, so audit fields are set on every save unless a
			// caller opts out. This lets a caller save values it has already placed in the audit
			// columns.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation failure aborts the save by throwing. The message lists every field error
			// currently recorded, one per line. This includes errors set through
			// SetRelatedEntityFieldError, not only those produced by the rules in this class.
			if (!ValidateThis())
			{
				var stringBuilder = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataErrorInfoError in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(System.Environment.NewLine);
						stringBuilder.Append(dataErrorInfoError.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + stringBuilder.ToString(),this);
			}

			// A key is generated only for a new entity that has exactly one primary key field of
			// type string whose current value is null. Composite keys, non-string keys and keys
			// already set by the caller (including by the OblId constructors) are left untouched.
			if (IsNew)
			{
				// A composite key is never generated here and must be supplied by the caller.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// only generate key if empty.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolved only when a key is actually needed, so entities with a
							// preset key do not need an IPrimaryKeyGenerator registration.
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses its key scheme. When
							// it reports false, the key stays null and the save proceeds with no
							// key assigned here.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}
		#endregion 

		/// <summary>
		/// Auto-property, false by default. It is checked only in OnBeforeEntitySave and applies to
		/// every later save of this instance until it is reset.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// The SetRelatedEntityFieldError
		/// </summary>
		#region SetRelatedEntityFieldError
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error for any field name, including names of related entities, and raises
			// a change notification for it. The error stays recorded, so the next ValidateThis
			// reports the entity as invalid and OnBeforeEntitySave throws.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion 

	}
}
