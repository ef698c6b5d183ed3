using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLAttributeLookup'.</summary>
	[global::System.Serializable]
	public class PRLAttributeLookupEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity> _pRLAuditEventLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity> _prlauditEventLogs1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity> _pRLClients;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity> _pRLClientContributionRates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity> _prlClientExcludeStatuses;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> _prlCrewArs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLExportTemplateEntity> _pRLExportTemplates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodEntity> _pRLPeriods;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity> _pRLPeriodCrewAllowanceDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity> _prlPeriodExtraCrewTranHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity> _pRLPeriodTranHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLScheduleActivitiesDetailEntity> _pRLScheduleActivitiesDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLUnionFeeEntity> _pRLUnionFees;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PRLAttributeLookupEntity()
		{
			// The static tables are filled once per process, before any instance exists. Every
			// field has an entry, and each entry is empty.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public PRLAttributeLookupEntity():base("PRLAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLAttributeLookupEntity(IEntityFields2 fields):base("PRLAttributeLookupEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PRLAttributeLookupEntity</param>
		public PRLAttributeLookupEntity(IValidator validator):base("PRLAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="palId">PK value for PRLAttributeLookup which data should be fetched into this PRLAttributeLookup object</param>
		public PRLAttributeLookupEntity(System.String palId):base("PRLAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key here only sets the field value. The data is not fetched by this
			// constructor.
			this.PalId = palId;
		}

		/// <summary>CTor</summary>
		/// <param name="palId">PK value for PRLAttributeLookup which data should be fetched into this PRLAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this PRLAttributeLookupEntity</param>
		public PRLAttributeLookupEntity(System.String palId, IValidator validator):base("PRLAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.PalId = palId;
		}
			
		/// <summary>Private CTor, for de-serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimisation, the base class handles the collections. In that case these
			// named values were never written by GetObjectData and must not be read here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._pRLAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity>)info.GetValue("_pRLAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity>));
				this._prlauditEventLogs1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity>)info.GetValue("_prlauditEventLogs1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity>));
				this._pRLClients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>)info.GetValue("_pRLClients", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>));
				this._pRLClientContributionRates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity>)info.GetValue("_pRLClientContributionRates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity>));
				this._prlClientExcludeStatuses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity>)info.GetValue("_prlClientExcludeStatuses", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity>));
				this._prlCrewArs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)info.GetValue("_prlCrewArs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>));
				this._pRLExportTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLExportTemplateEntity>)info.GetValue("_pRLExportTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLExportTemplateEntity>));
				this._pRLPeriods = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodEntity>)info.GetValue("_pRLPeriods", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodEntity>));
				this._pRLPeriodCrewAllowanceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity>)info.GetValue("_pRLPeriodCrewAllowanceDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity>));
				this._prlPeriodExtraCrewTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>)info.GetValue("_prlPeriodExtraCrewTranHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>));
				this._pRLPeriodTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>)info.GetValue("_pRLPeriodTranHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>));
				this._pRLScheduleActivitiesDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLScheduleActivitiesDetailEntity>)info.GetValue("_pRLScheduleActivitiesDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLScheduleActivitiesDetailEntity>));
				this._pRLUnionFees = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLUnionFeeEntity>)info.GetValue("_pRLUnionFees", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLUnionFeeEntity>));

				// Restores the field metadata after the collections are read. This must run after
				// deserialisation, before the entity is used.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		
		#endregion

		#region Related Entity Handling
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The names must match the property names and MemberNames exactly. An unknown name is
			// passed on to OnSetRelatedEntityProperty rather than being ignored.
			switch(propertyName)
			{
				case "PRLAuditEventLogs":
					this.PRLAuditEventLogs.Add((PRLAuditEventLogEntity)entity);
					break;
				case "PrlauditEventLogs1":
					this.PrlauditEventLogs1.Add((PRLAuditEventLogEntity)entity);
					break;
				case "PRLClients":
					this.PRLClients.Add((PRLClientEntity)entity);
					break;
				case "PRLClientContributionRates":
					this.PRLClientContributionRates.Add((PRLClientContributionRateEntity)entity);
					break;
				case "PrlClientExcludeStatuses":
					this.PrlClientExcludeStatuses.Add((PrlClientExcludeStatusEntity)entity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)entity);
					break;
				case "PRLExportTemplates":
					this.PRLExportTemplates.Add((PRLExportTemplateEntity)entity);
					break;
				case "PRLPeriods":
					this.PRLPeriods.Add((PRLPeriodEntity)entity);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PRLPeriodCrewAllowanceDetails.Add((PRLPeriodCrewAllowanceDetailEntity)entity);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					this.PrlPeriodExtraCrewTranHeaders.Add((PrlPeriodExtraCrewTranHeaderEntity)entity);
					break;
				case "PRLPeriodTranHeaders":
					this.PRLPeriodTranHeaders.Add((PRLPeriodTranHeaderEntity)entity);
					break;
				case "PRLScheduleActivitiesDetails":
					this.PRLScheduleActivitiesDetails.Add((PRLScheduleActivitiesDetailEntity)entity);
					break;
				case "PRLUnionFees":
					this.PRLUnionFees.Add((PRLUnionFeeEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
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
			// Always returns a collection, which is empty for an unknown name. The prefetch paths
			// index element 0, so a misspelt name there throws at runtime.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PRLAuditEventLogs":
					toReturn.Add(Relations.PRLAuditEventLogEntityUsingPalIdTableName);
					break;
				// This is a second relation to the audit log. It joins on the log's status field,
				// whereas PRLAuditEventLogs joins on the table-name field. Both compare against
				// this entity's PalId.
				case "PrlauditEventLogs1":
					toReturn.Add(Relations.PRLAuditEventLogEntityUsingPalStatus);
					break;
				case "PRLClients":
					toReturn.Add(Relations.PRLClientEntityUsingPalIdStatus);
					break;
				case "PRLClientContributionRates":
					toReturn.Add(Relations.PRLClientContributionRateEntityUsingPalIdValueCategory);
					break;
				case "PrlClientExcludeStatuses":
					toReturn.Add(Relations.PrlClientExcludeStatusEntityUsingPalId);
					break;
				case "PrlCrewArs":
					toReturn.Add(Relations.PrlCrewArEntityUsingPalIdStatus);
					break;
				case "PRLExportTemplates":
					toReturn.Add(Relations.PRLExportTemplateEntityUsingPalIdType);
					break;
				case "PRLPeriods":
					toReturn.Add(Relations.PRLPeriodEntityUsingPalIdStatus);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					toReturn.Add(Relations.PRLPeriodCrewAllowanceDetailEntityUsingPalIdStatus);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					toReturn.Add(Relations.PrlPeriodExtraCrewTranHeaderEntityUsingPalIdStatus);
					break;
				case "PRLPeriodTranHeaders":
					toReturn.Add(Relations.PRLPeriodTranHeaderEntityUsingPalIdStatus);
					break;
				case "PRLScheduleActivitiesDetails":
					toReturn.Add(Relations.PRLScheduleActivitiesDetailEntityUsingPalIdStatus);
					break;
				case "PRLUnionFees":
					toReturn.Add(Relations.PRLUnionFeeEntityUsingPalIdValueCategory);
					break;
				// An unknown field name yields an empty relation collection instead of an error.
				default:
					break;				
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero, so the answer comes from the base class alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLAuditEventLogs":
					this.PRLAuditEventLogs.Add((PRLAuditEventLogEntity)relatedEntity);
					break;
				case "PrlauditEventLogs1":
					this.PrlauditEventLogs1.Add((PRLAuditEventLogEntity)relatedEntity);
					break;
				case "PRLClients":
					this.PRLClients.Add((PRLClientEntity)relatedEntity);
					break;
				case "PRLClientContributionRates":
					this.PRLClientContributionRates.Add((PRLClientContributionRateEntity)relatedEntity);
					break;
				case "PrlClientExcludeStatuses":
					this.PrlClientExcludeStatuses.Add((PrlClientExcludeStatusEntity)relatedEntity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)relatedEntity);
					break;
				case "PRLExportTemplates":
					this.PRLExportTemplates.Add((PRLExportTemplateEntity)relatedEntity);
					break;
				case "PRLPeriods":
					this.PRLPeriods.Add((PRLPeriodEntity)relatedEntity);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PRLPeriodCrewAllowanceDetails.Add((PRLPeriodCrewAllowanceDetailEntity)relatedEntity);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					this.PrlPeriodExtraCrewTranHeaders.Add((PrlPeriodExtraCrewTranHeaderEntity)relatedEntity);
					break;
				case "PRLPeriodTranHeaders":
					this.PRLPeriodTranHeaders.Add((PRLPeriodTranHeaderEntity)relatedEntity);
					break;
				case "PRLScheduleActivitiesDetails":
					this.PRLScheduleActivitiesDetails.Add((PRLScheduleActivitiesDetailEntity)relatedEntity);
					break;
				case "PRLUnionFees":
					this.PRLUnionFees.Add((PRLUnionFeeEntity)relatedEntity);
					break;
				// An unknown field name is silently ignored here, unlike in
				// SetRelatedEntityProperty.
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PRLAuditEventLogs":
					this.PerformRelatedEntityRemoval(this.PRLAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlauditEventLogs1":
					this.PerformRelatedEntityRemoval(this.PrlauditEventLogs1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClients":
					this.PerformRelatedEntityRemoval(this.PRLClients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientContributionRates":
					this.PerformRelatedEntityRemoval(this.PRLClientContributionRates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlClientExcludeStatuses":
					this.PerformRelatedEntityRemoval(this.PrlClientExcludeStatuses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlCrewArs":
					this.PerformRelatedEntityRemoval(this.PrlCrewArs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLExportTemplates":
					this.PerformRelatedEntityRemoval(this.PRLExportTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriods":
					this.PerformRelatedEntityRemoval(this.PRLPeriods, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PerformRelatedEntityRemoval(this.PRLPeriodCrewAllowanceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					this.PerformRelatedEntityRemoval(this.PrlPeriodExtraCrewTranHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTranHeaders":
					this.PerformRelatedEntityRemoval(this.PRLPeriodTranHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLScheduleActivitiesDetails":
					this.PerformRelatedEntityRemoval(this.PRLScheduleActivitiesDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLUnionFees":
					this.PerformRelatedEntityRemoval(this.PRLUnionFees, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is only ever on the primary-key side of its relations, so there are no
			// related entities to report in either direction.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties here, rather than the fields, creates any collection that
			// does not exist yet.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PRLAuditEventLogs);
			toReturn.Add(this.PrlauditEventLogs1);
			toReturn.Add(this.PRLClients);
			toReturn.Add(this.PRLClientContributionRates);
			toReturn.Add(this.PrlClientExcludeStatuses);
			toReturn.Add(this.PrlCrewArs);
			toReturn.Add(this.PRLExportTemplates);
			toReturn.Add(this.PRLPeriods);
			toReturn.Add(this.PRLPeriodCrewAllowanceDetails);
			toReturn.Add(this.PrlPeriodExtraCrewTranHeaders);
			toReturn.Add(this.PRLPeriodTranHeaders);
			toReturn.Add(this.PRLScheduleActivitiesDetails);
			toReturn.Add(this.PRLUnionFees);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// A collection is written only when it holds items and the entity is not marked
				// for deletion. Otherwise null is written, so an empty or doomed graph is not
				// carried across serialisation.
				info.AddValue("_pRLAuditEventLogs", ((_pRLAuditEventLogs!=null) && (_pRLAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_pRLAuditEventLogs:null);
				info.AddValue("_prlauditEventLogs1", ((_prlauditEventLogs1!=null) && (_prlauditEventLogs1.Count>0) && !this.MarkedForDeletion)?_prlauditEventLogs1:null);
				info.AddValue("_pRLClients", ((_pRLClients!=null) && (_pRLClients.Count>0) && !this.MarkedForDeletion)?_pRLClients:null);
				info.AddValue("_pRLClientContributionRates", ((_pRLClientContributionRates!=null) && (_pRLClientContributionRates.Count>0) && !this.MarkedForDeletion)?_pRLClientContributionRates:null);
				info.AddValue("_prlClientExcludeStatuses", ((_prlClientExcludeStatuses!=null) && (_prlClientExcludeStatuses.Count>0) && !this.MarkedForDeletion)?_prlClientExcludeStatuses:null);
				info.AddValue("_prlCrewArs", ((_prlCrewArs!=null) && (_prlCrewArs.Count>0) && !this.MarkedForDeletion)?_prlCrewArs:null);
				info.AddValue("_pRLExportTemplates", ((_pRLExportTemplates!=null) && (_pRLExportTemplates.Count>0) && !this.MarkedForDeletion)?_pRLExportTemplates:null);
				info.AddValue("_pRLPeriods", ((_pRLPeriods!=null) && (_pRLPeriods.Count>0) && !this.MarkedForDeletion)?_pRLPeriods:null);
				info.AddValue("_pRLPeriodCrewAllowanceDetails", ((_pRLPeriodCrewAllowanceDetails!=null) && (_pRLPeriodCrewAllowanceDetails.Count>0) && !this.MarkedForDeletion)?_pRLPeriodCrewAllowanceDetails:null);
				info.AddValue("_prlPeriodExtraCrewTranHeaders", ((_prlPeriodExtraCrewTranHeaders!=null) && (_prlPeriodExtraCrewTranHeaders.Count>0) && !this.MarkedForDeletion)?_prlPeriodExtraCrewTranHeaders:null);
				info.AddValue("_pRLPeriodTranHeaders", ((_pRLPeriodTranHeaders!=null) && (_pRLPeriodTranHeaders.Count>0) && !this.MarkedForDeletion)?_pRLPeriodTranHeaders:null);
				info.AddValue("_pRLScheduleActivitiesDetails", ((_pRLScheduleActivitiesDetails!=null) && (_pRLScheduleActivitiesDetails.Count>0) && !this.MarkedForDeletion)?_pRLScheduleActivitiesDetails:null);
				info.AddValue("_pRLUnionFees", ((_pRLUnionFees!=null) && (_pRLUnionFees.Count>0) && !this.MarkedForDeletion)?_pRLUnionFees:null);
			}
			// The base class is always called, even in Fast mode, because it serialises the fields
			// themselves.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLAuditEventLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The related audit logs are matched on their table-name field being equal to this
			// PalId. A null PalId gives a predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLAuditEventLogFields.PalIdTableName, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLAuditEventLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlauditEventLogs1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The same log type as above is matched on its status field instead.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLAuditEventLogFields.PalStatus, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLClient' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClients()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientFields.PalIdStatus, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLClientContributionRate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientContributionRates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientContributionRateFields.PalIdValueCategory, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PrlClientExcludeStatus' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlClientExcludeStatuses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlClientExcludeStatusFields.PalId, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PrlCrewAr' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlCrewArs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlCrewArFields.PalIdStatus, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLExportTemplate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLExportTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLExportTemplateFields.PalIdType, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLPeriod' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriods()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodFields.PalIdStatus, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLPeriodCrewAllowanceDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodCrewAllowanceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodCrewAllowanceDetailFields.PalIdStatus, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PrlPeriodExtraCrewTranHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodExtraCrewTranHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodExtraCrewTranHeaderFields.PalIdStatus, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLPeriodTranHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranHeaderFields.PalIdStatus, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLScheduleActivitiesDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLScheduleActivitiesDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLScheduleActivitiesDetailFields.PalIdStatus, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLUnionFee' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLUnionFees()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLUnionFeeFields.PalIdValueCategory, null, ComparisonOperator.Equal, this.PalId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLAttributeLookupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base class goes first, and these thirteen collections follow in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or collections land in the wrong fields and the casts fail.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._pRLAuditEventLogs);
			collectionsQueue.Enqueue(this._prlauditEventLogs1);
			collectionsQueue.Enqueue(this._pRLClients);
			collectionsQueue.Enqueue(this._pRLClientContributionRates);
			collectionsQueue.Enqueue(this._prlClientExcludeStatuses);
			collectionsQueue.Enqueue(this._prlCrewArs);
			collectionsQueue.Enqueue(this._pRLExportTemplates);
			collectionsQueue.Enqueue(this._pRLPeriods);
			collectionsQueue.Enqueue(this._pRLPeriodCrewAllowanceDetails);
			collectionsQueue.Enqueue(this._prlPeriodExtraCrewTranHeaders);
			collectionsQueue.Enqueue(this._pRLPeriodTranHeaders);
			collectionsQueue.Enqueue(this._pRLScheduleActivitiesDetails);
			collectionsQueue.Enqueue(this._pRLUnionFees);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeues in exactly the order AddToMemberEntityCollectionsQueue enqueued.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._pRLAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity>) collectionsQueue.Dequeue();
			this._prlauditEventLogs1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity>) collectionsQueue.Dequeue();
			this._pRLClients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>) collectionsQueue.Dequeue();
			this._pRLClientContributionRates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity>) collectionsQueue.Dequeue();
			this._prlClientExcludeStatuses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity>) collectionsQueue.Dequeue();
			this._prlCrewArs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>) collectionsQueue.Dequeue();
			this._pRLExportTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLExportTemplateEntity>) collectionsQueue.Dequeue();
			this._pRLPeriods = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodEntity>) collectionsQueue.Dequeue();
			this._pRLPeriodCrewAllowanceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity>) collectionsQueue.Dequeue();
			this._prlPeriodExtraCrewTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>) collectionsQueue.Dequeue();
			this._pRLPeriodTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>) collectionsQueue.Dequeue();
			this._pRLScheduleActivitiesDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLScheduleActivitiesDetailEntity>) collectionsQueue.Dequeue();
			this._pRLUnionFees = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLUnionFeeEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even if it is
			// empty. Reading any collection property creates it.
			toReturn |= (this._pRLAuditEventLogs != null);
			toReturn |= (this._prlauditEventLogs1 != null);
			toReturn |= (this._pRLClients != null);
			toReturn |= (this._pRLClientContributionRates != null);
			toReturn |= (this._prlClientExcludeStatuses != null);
			toReturn |= (this._prlCrewArs != null);
			toReturn |= (this._pRLExportTemplates != null);
			toReturn |= (this._pRLPeriods != null);
			toReturn |= (this._pRLPeriodCrewAllowanceDetails != null);
			toReturn |= (this._prlPeriodExtraCrewTranHeaders != null);
			toReturn |= (this._pRLPeriodTranHeaders != null);
			toReturn |= (this._pRLScheduleActivitiesDetails != null);
			toReturn |= (this._pRLUnionFees != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// Each flag in requiredQueue decides whether an empty collection is created or null is
			// queued. The queue must hold one flag per collection, in the same order as above.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLAuditEventLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLAuditEventLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientContributionRateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlClientExcludeStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLExportTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLExportTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodCrewAllowanceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodExtraCrewTranHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLScheduleActivitiesDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLScheduleActivitiesDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLUnionFeeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLUnionFeeEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PRLAuditEventLogs", _pRLAuditEventLogs);
			toReturn.Add("PrlauditEventLogs1", _prlauditEventLogs1);
			toReturn.Add("PRLClients", _pRLClients);
			toReturn.Add("PRLClientContributionRates", _pRLClientContributionRates);
			toReturn.Add("PrlClientExcludeStatuses", _prlClientExcludeStatuses);
			toReturn.Add("PrlCrewArs", _prlCrewArs);
			toReturn.Add("PRLExportTemplates", _pRLExportTemplates);
			toReturn.Add("PRLPeriods", _pRLPeriods);
			toReturn.Add("PRLPeriodCrewAllowanceDetails", _pRLPeriodCrewAllowanceDetails);
			toReturn.Add("PrlPeriodExtraCrewTranHeaders", _prlPeriodExtraCrewTranHeaders);
			toReturn.Add("PRLPeriodTranHeaders", _pRLPeriodTranHeaders);
			toReturn.Add("PRLScheduleActivitiesDetails", _pRLScheduleActivitiesDetails);
			toReturn.Add("PRLUnionFees", _pRLUnionFees);
			return toReturn;
		}
		#endregion

		#region Related Collection Properties
		/// <summary>Gets the EntityCollection with the related entities of type 'PRLAuditEventLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PRLAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity> PRLAuditEventLogs
		{
			// The collection is created on first access. The first string names the back-reference
			// on the related entity.
			get	{ return GetOrCreateEntityCollection<PRLAuditEventLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLAuditEventLogEntityFactory>("PRLAttributeLookup", true, false, ref _pRLAuditEventLogs); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLAuditEventLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PRLAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLAuditEventLogEntity> PrlauditEventLogs1
		{
			// Pairs with the PrlattributeLookup1 navigator on the audit log. This keeps it
			// separate from the PRLAttributeLookup back-reference used by PRLAuditEventLogs.
			get	{ return GetOrCreateEntityCollection<PRLAuditEventLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLAuditEventLogEntityFactory>("PrlattributeLookup1", true, false, ref _prlauditEventLogs1); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLClientEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PRLClientEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity> PRLClients
		{
			get	{ return GetOrCreateEntityCollection<PRLClientEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientEntityFactory>("PRLAttributeLookup", true, false, ref _pRLClients); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLClientContributionRateEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PRLClientContributionRateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientContributionRateEntity> PRLClientContributionRates
		{
			get	{ return GetOrCreateEntityCollection<PRLClientContributionRateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientContributionRateEntityFactory>("PRLAttributeLookup", true, false, ref _pRLClientContributionRates); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrlClientExcludeStatusEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PrlClientExcludeStatusEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlClientExcludeStatusEntity> PrlClientExcludeStatuses
		{
			get	{ return GetOrCreateEntityCollection<PrlClientExcludeStatusEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlClientExcludeStatusEntityFactory>("PRLAttributeLookup", true, false, ref _prlClientExcludeStatuses); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrlCrewArEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PrlCrewArEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> PrlCrewArs
		{
			get	{ return GetOrCreateEntityCollection<PrlCrewArEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory>("PRLAttributeLookup", true, false, ref _prlCrewArs); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLExportTemplateEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PRLExportTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLExportTemplateEntity> PRLExportTemplates
		{
			get	{ return GetOrCreateEntityCollection<PRLExportTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLExportTemplateEntityFactory>("PRLAttributeLookup", true, false, ref _pRLExportTemplates); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLPeriodEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PRLPeriodEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodEntity> PRLPeriods
		{
			get	{ return GetOrCreateEntityCollection<PRLPeriodEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodEntityFactory>("PRLAttributeLookup", true, false, ref _pRLPeriods); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLPeriodCrewAllowanceDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PRLPeriodCrewAllowanceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity> PRLPeriodCrewAllowanceDetails
		{
			get	{ return GetOrCreateEntityCollection<PRLPeriodCrewAllowanceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodCrewAllowanceDetailEntityFactory>("PRLAttributeLookup", true, false, ref _pRLPeriodCrewAllowanceDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrlPeriodExtraCrewTranHeaderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PrlPeriodExtraCrewTranHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity> PrlPeriodExtraCrewTranHeaders
		{
			get	{ return GetOrCreateEntityCollection<PrlPeriodExtraCrewTranHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodExtraCrewTranHeaderEntityFactory>("PRLAttributeLookup", true, false, ref _prlPeriodExtraCrewTranHeaders); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLPeriodTranHeaderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PRLPeriodTranHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity> PRLPeriodTranHeaders
		{
			get	{ return GetOrCreateEntityCollection<PRLPeriodTranHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranHeaderEntityFactory>("PRLAttributeLookup", true, false, ref _pRLPeriodTranHeaders); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLScheduleActivitiesDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PRLScheduleActivitiesDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLScheduleActivitiesDetailEntity> PRLScheduleActivitiesDetails
		{
			get	{ return GetOrCreateEntityCollection<PRLScheduleActivitiesDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLScheduleActivitiesDetailEntityFactory>("PRLAttributeLookup", true, false, ref _pRLScheduleActivitiesDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLUnionFeeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		[TypeContainedAttribute(typeof(PRLUnionFeeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLUnionFeeEntity> PRLUnionFees
		{
			get	{ return GetOrCreateEntityCollection<PRLUnionFeeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLUnionFeeEntityFactory>("PRLAttributeLookup", true, false, ref _pRLUnionFees); }
		}
		#endregion

        #region Custom Property Hashtable Setup
        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalCancelled", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalDescription", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalIsConfigurable", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalLookupCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalShortCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalSortOrder", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
        #endregion

        #region Class Initialization
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so any injected members are
			// available inside OnInitClassMembersComplete.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this PRLAttributeLookupEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When the caller supplies fields, they are used as given. Otherwise a fresh set is
			// created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the EntityType enum value for this entity, which is the entity's type identifier. Used in entity inheritance and for runtime identification of the entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity;} }
		/// <summary>Gets a new instance of the relations class of the PRLAttributeLookupEntity.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLAttributeLookupRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLAttributeLookupRelations(); } }

		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PRLAuditEventLogs - PRLAuditEventLog.PalIdTableName (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLAuditEventLogs
		{
			get
			{
				// A new element is built on every read, so each query gets its own instance. The
				// relation comes from GetRelationsForField, so the names must agree.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLAuditEventLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("PRLAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAuditEventLogEntity, 0, null, null, null, null, "PRLAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PrlauditEventLogs1 - PRLAuditEventLog.PalStatus (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrlauditEventLogs1
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLAuditEventLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("PrlauditEventLogs1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAuditEventLogEntity, 0, null, null, null, null, "PrlauditEventLogs1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PRLClients - PRLClient.PalIdStatus (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLClients
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClients", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PRLClientContributionRates - PRLClientContributionRate.PalIdValueCategory (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLClientContributionRates
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientContributionRateEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientContributionRateEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClientContributionRates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientContributionRateEntity, 0, null, null, null, null, "PRLClientContributionRates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PrlClientExcludeStatuses - PrlClientExcludeStatus.PalId (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrlClientExcludeStatuses
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlClientExcludeStatusEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlClientExcludeStatusEntityFactory))), (IEntityRelation)GetRelationsForField("PrlClientExcludeStatuses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlClientExcludeStatusEntity, 0, null, null, null, null, "PrlClientExcludeStatuses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PrlCrewArs - PrlCrewAR.PalIdStatus (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrlCrewArs
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlCrewArEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory))), (IEntityRelation)GetRelationsForField("PrlCrewArs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, 0, null, null, null, null, "PrlCrewArs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PRLExportTemplates - PRLExportTemplate.PalIdType (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLExportTemplates
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLExportTemplateEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLExportTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PRLExportTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLExportTemplateEntity, 0, null, null, null, null, "PRLExportTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PRLPeriods - PRLPeriod.PalIdStatus (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLPeriods
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriods")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, 0, null, null, null, null, "PRLPeriods", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PRLPeriodCrewAllowanceDetails - PRLPeriodCrewAllowanceDetail.PalIdStatus (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLPeriodCrewAllowanceDetails
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodCrewAllowanceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodCrewAllowanceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, 0, null, null, null, null, "PRLPeriodCrewAllowanceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PrlPeriodExtraCrewTranHeaders - PrlPeriodExtraCrewTranHeader.PalIdStatus (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrlPeriodExtraCrewTranHeaders
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodExtraCrewTranHeaderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodExtraCrewTranHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPeriodExtraCrewTranHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewTranHeaderEntity, 0, null, null, null, null, "PrlPeriodExtraCrewTranHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PRLPeriodTranHeaders - PRLPeriodTranHeader.PalIdStatus (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLPeriodTranHeaders
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranHeaderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTranHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, 0, null, null, null, null, "PRLPeriodTranHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PRLScheduleActivitiesDetails - PRLScheduleActivitiesDetail.PalIdStatus (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLScheduleActivitiesDetails
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLScheduleActivitiesDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLScheduleActivitiesDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PRLScheduleActivitiesDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLScheduleActivitiesDetailEntity, 0, null, null, null, null, "PRLScheduleActivitiesDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PRLAttributeLookup.PRLUnionFees - PRLUnionFee.PalIdValueCategory (one-to-many)'. This property should not be used in queries, instead use the Relations.GetRelationsForField() method the RelationFactory classes offer. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLUnionFees
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLUnionFeeEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLUnionFeeEntityFactory))), (IEntityRelation)GetRelationsForField("PRLUnionFees")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLUnionFeeEntity, 0, null, null, null, null, "PRLUnionFees", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
				
		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary>The PalCancelled property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual System.Boolean PalCancelled
		{
			// With true, a null database value is returned as the type's default rather than
			// failing the cast. For example, a null PalCancelled reads as false.
			get { return (System.Boolean)GetValue((int)PRLAttributeLookupFieldIndex.PalCancelled, true); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.PalCancelled, value); }
		}

		/// <summary>The PalCreatedBy property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual System.String PalCreatedBy
		{
			get { return (System.String)GetValue((int)PRLAttributeLookupFieldIndex.PalCreatedBy, true); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.PalCreatedBy, value); }
		}

		/// <summary>The PalCreatedOn property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual System.DateTime PalCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLAttributeLookupFieldIndex.PalCreatedOn, true); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.PalCreatedOn, value); }
		}

		/// <summary>The PalDescription property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual System.String PalDescription
		{
			get { return (System.String)GetValue((int)PRLAttributeLookupFieldIndex.PalDescription, true); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.PalDescription, value); }
		}

		/// <summary>The PalId property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual System.String PalId
		{
			get { return (System.String)GetValue((int)PRLAttributeLookupFieldIndex.PalId, true); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.PalId, value); }
		}

		/// <summary>The PalIsConfigurable property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual Nullable<System.Boolean> PalIsConfigurable
		{
			// With false, null is kept, so a missing value reads as null instead of false.
			get { return (Nullable<System.Boolean>)GetValue((int)PRLAttributeLookupFieldIndex.PalIsConfigurable, false); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.PalIsConfigurable, value); }
		}

		/// <summary>The PalLookupCode property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual System.String PalLookupCode
		{
			get { return (System.String)GetValue((int)PRLAttributeLookupFieldIndex.PalLookupCode, true); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.PalLookupCode, value); }
		}

		/// <summary>The PalName property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual System.String PalName
		{
			get { return (System.String)GetValue((int)PRLAttributeLookupFieldIndex.PalName, true); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.PalName, value); }
		}

		/// <summary>The PalShortCode property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual System.String PalShortCode
		{
			get { return (System.String)GetValue((int)PRLAttributeLookupFieldIndex.PalShortCode, true); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.PalShortCode, value); }
		}

		/// <summary>The PalSortOrder property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual Nullable<System.Int32> PalSortOrder
		{
			// Null is kept here as well, so a missing sort order stays distinguishable from zero.
			get { return (Nullable<System.Int32>)GetValue((int)PRLAttributeLookupFieldIndex.PalSortOrder, false); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.PalSortOrder, value); }
		}

		/// <summary>The PalUpdatedBy property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual System.String PalUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLAttributeLookupFieldIndex.PalUpdatedBy, true); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.PalUpdatedBy, value); }
		}

		/// <summary>The PalUpdatedOn property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual System.DateTime PalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLAttributeLookupFieldIndex.PalUpdatedOn, true); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.PalUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PRLAttributeLookup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLAttributeLookupFieldIndex.Rowguid, value); }
		}

		#endregion

		#region Custom Entity Code

		/// <summary>Called when the class is completely initialized. Put your custom code here.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region BEGIN isvalid added code	
	    public event EventHandler ValidationChanged;
        /// <summary>
        /// Gets or sets whether this entity passed its validation rules; raises ValidationChanged when the value changes.
        /// </summary>
        public bool IsValidEntity
        {
            // The value only reflects the result of the most recent ValidateThis call, or whatever
            // a caller assigned. It is not recomputed when a field changes.
            get { return _isValid; }
            set
            {
                // The event is raised only when the value actually flips, so assigning the same
                // value twice notifies listeners only once.
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Runs each registered rule. A rule returns a non-empty message on failure, and that
        /// message is recorded as an error on the field named by the rule's key. This method never
        /// clears errors, so an error recorded earlier keeps the entity invalid until something
        /// else removes it.
        /// </summary>
        public bool ValidateThis()
        {

            // In this class the rule dictionary is only ever initialised empty. With no rules, the
            // result depends only on errors that were already recorded.
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string ruleResult = rule.Value();
                if (!string.IsNullOrEmpty(ruleResult))
                {
                    SetEntityFieldError(rule.Key, ruleResult, false);
                    // Raising the property change here lets bound UI pick up the new error for
                    // that field.
                    OnPropertyChanged(rule.Key);
                }
            }

            // A null error collection and an empty one both count as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
		#endregion 

        #region BEGIN Audit Properties

        /// <summary>
        /// Stamps audit columns by name suffix rather than by fixed field, so any field whose name
        /// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set. The service locator must be
        /// configured before the first save, or resolving the user service fails.
        /// </summary>
        private void SetAuditFields()
		{
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// CREATED BY
                
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
                    {
                        // The current user is looked up again for the check and for the
                        // assignment. When the user id is null, the existing value is left
                        // unchanged rather than being cleared.
                        if (userService.GetCurrentUser().UserId != null)
						    this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }

					// DateTime.Now gives local server time, not UTC. The created and updated
					// timestamps from one save can differ slightly, because each one is read
					// separately inside the loop.
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// UPDATED BY

				if (fieldName.EndsWith("UpdatedBy"))
				{
                    if (userService.GetCurrentUser().UserId != null)
					    this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		} 

        #endregion

        #region BEGIN Auto Auditing
        /// <summary>
        /// Defaults to false, which means audit stamping is on unless a caller opts out before
        /// saving.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the entity is written. The order matters: audit fields are stamped
        /// first, then validation runs, then a key is generated. A failed validation therefore
        /// throws before any key is assigned, but after the audit fields on this instance have
        /// already been overwritten.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing to true leaves every CreatedBy, CreatedOn, UpdatedBy and
            // UpdatedOn value exactly as the caller set it. Validation and key generation still
            // run.
            if (ByPassAutoAuditing == false)
                SetAuditFields();

            // If validation fails, the save is aborted with an exception. Nothing is persisted for
            // this entity.
            if (!ValidateThis())
            {
                StringBuilder results = new StringBuilder();
                // The error list can be null when no field error was ever recorded. In that case
                // the message carries only the fixed prefix.
                if(this.DataErrorInfoErrorsPerField != null)
                {
                    foreach(var itm in this.DataErrorInfoErrorsPerField)
                    {
                        results.Append(Environment.NewLine);
                        results.Append(itm.Value);
                    }
                }
                // Each field error is placed on its own line after the prefix. For example, two
                // errors "Name required" and "Code too long" produce the prefix, a newline, then
                // "Name required" and "Code too long", each on its own line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + results.ToString(), this);
            }
            
            // A key is only generated for new entities, and only when there is exactly one primary
            // key field, it is of string type, and it is still null. Any key the caller assigned,
            // including an empty string, is kept as it is.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity type follows the standard
                            // identifier scheme. If it does not, a new entity with a null key goes
                            // on to be saved with a null key.
                            if (keyGen.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = keyGen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newKey;
                            }

                        }
                    }
                }
            }  
		}

        /// <summary>
        /// Lets code outside this class record an error against a field, for example one found
        /// while checking related entities. It also raises the change notification so bound UI
        /// shows the error. ValidateThis will then report the entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

        /// <summary>
        /// Container class for member names to eliminate hardcoded string values.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// These values must equal the case labels and property names used above. Renaming a
            /// property without updating them breaks lookups by name.
            /// </summary>
            public static readonly string PRLAuditEventLogs = "PRLAuditEventLogs";
            public static readonly string PrlauditEventLogs1 = "PrlauditEventLogs1";
            public static readonly string PRLClients = "PRLClients";
            public static readonly string PRLClientContributionRates = "PRLClientContributionRates";
            public static readonly string PrlClientExcludeStatuses = "PrlClientExcludeStatuses";
            public static readonly string PrlCrewArs = "PrlCrewArs";
            public static readonly string PRLExportTemplates = "PRLExportTemplates";
            public static readonly string PRLPeriods = "PRLPeriods";
            public static readonly string PRLPeriodCrewAllowanceDetails = "PRLPeriodCrewAllowanceDetails";
            public static readonly string PrlPeriodExtraCrewTranHeaders = "PrlPeriodExtraCrewTranHeaders";
            public static readonly string PRLPeriodTranHeaders = "PRLPeriodTranHeaders";
            public static readonly string PRLScheduleActivitiesDetails = "PRLScheduleActivitiesDetails";
            public static readonly string PRLUnionFees = "PRLUnionFees";
        }
    }
}
