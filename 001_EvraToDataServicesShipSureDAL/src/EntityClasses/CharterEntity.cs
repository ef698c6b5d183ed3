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
	/// <summary>Entity class which represents the entity 'Charter'.<br/><br/></summary>
	[Serializable]
	public class CharterEntity : CommonEntityBase
	{
		private EntityCollection<RenteviaDetailEntity> _renteviaDetails;
		private EntityCollection<IncManReportEntity> _incManReports;
		private EntityCollection<EUMRVVoyageDetailEntity> _eUMRVVoyageDetail;
		private EntityCollection<PosCharterHistoryEntity> _posCharterHistories;
		private EntityCollection<PoslistEntity> _poslist;
		private EntityCollection<POSCharterConsumptionHistoryEntity> _pOSCharterConsumptionHistories;
		private CompanyEntity _company;
		private WindForceEntity _windForce;
		private PosWindForceEntity _posWindForce;
		private SwellLengthEntity _swellLength;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private Boolean _isValid;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CharterEntity()
		{
            // The static tables are built once per type before any instance exists, so the
            // custom-property getters never return null.
            SetupCustomPropertyHashtables();
        }
		
		
		/// <summary>
		/// Rule map from field name to a check that returns an error message, or null/empty when
		/// the field passes. It is instance state and is not serialized, so the deserialization
		/// constructor creates it again.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CharterEntity()
			: base("CharterEntity")
		{
			// Every public constructor goes through InitClassEmpty, so all of them share the same
			// setup path.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CharterEntity(IEntityFields2 fields)
			: base("CharterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CharterEntity</param>
		public CharterEntity(IValidator validator)
			: base("CharterEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="chtId">PK value for Charter which data should be fetched into this Charter object</param>
		public CharterEntity(System.String chtId) : base("CharterEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only prepares a fetch by primary key. The entity is still new and
			// empty until an adapter fills it.
			this.ChtId = chtId;
		}

		/// <summary> CTor</summary>
		/// <param name="chtId">PK value for Charter which data should be fetched into this Charter object</param>
		/// <param name="validator">The custom validator object for this CharterEntity</param>
		public CharterEntity(System.String chtId, IValidator validator) : base("CharterEntity")
		{
			InitClassEmpty(validator, null);
			this.ChtId = chtId;
		}
		
		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CharterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The serialization constructor bypasses the field initializer path, so the rule map
			// must be recreated here. Without it, ValidateThis would throw on a deserialized
			// entity.
			_validationRules = new Dictionary<string, Func<string>>();
			
			// With Fast optimization the related graph travels through the member collection
			// queues instead. Only the slower path reads the named values.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_renteviaDetails = (EntityCollection<RenteviaDetailEntity>)info.GetValue("_renteviaDetails", typeof(EntityCollection<RenteviaDetailEntity>));
				_incManReports = (EntityCollection<IncManReportEntity>)info.GetValue("_incManReports", typeof(EntityCollection<IncManReportEntity>));
				_eUMRVVoyageDetail = (EntityCollection<EUMRVVoyageDetailEntity>)info.GetValue("_eUMRVVoyageDetail", typeof(EntityCollection<EUMRVVoyageDetailEntity>));
				_posCharterHistories = (EntityCollection<PosCharterHistoryEntity>)info.GetValue("_posCharterHistories", typeof(EntityCollection<PosCharterHistoryEntity>));
				_poslist = (EntityCollection<PoslistEntity>)info.GetValue("_poslist", typeof(EntityCollection<PoslistEntity>));
				_pOSCharterConsumptionHistories = (EntityCollection<POSCharterConsumptionHistoryEntity>)info.GetValue("_pOSCharterConsumptionHistories", typeof(EntityCollection<POSCharterConsumptionHistoryEntity>));
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				// Event handlers are not serialized, so after deserialization each related entity
				// needs its AfterSave handler attached again. Without this, saving the related
				// entity would not refresh this entity's FK values.
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_windForce = (WindForceEntity)info.GetValue("_windForce", typeof(WindForceEntity));
				if(_windForce!=null)
				{
					_windForce.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posWindForce = (PosWindForceEntity)info.GetValue("_posWindForce", typeof(PosWindForceEntity));
				if(_posWindForce!=null)
				{
					_posWindForce.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_swellLength = (SwellLengthEntity)info.GetValue("_swellLength", typeof(SwellLengthEntity));
				if(_swellLength!=null)
				{
					_swellLength.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				
				// FixupDeserialization must run after all related members are restored, because it
				// rebuilds links between them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
		
		/// <summary> Performs the desync setup when a FK field changed. 3 desync setups are required, because the user could do:
		/// invoice.Customer = [prefetched entity]; invoice.CustomerID = [y]; In this case the first call is a PK changed call, the second is the setting of a related entity (so nothing)
		/// and the third is the FK change. So the system first desyncs the FK field [y] then will try to resync it with the related field which is 'old'.
		/// </summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is changed directly, the matching related entity reference is
			// dropped so it cannot later overwrite the new FK value. The related entity is told
			// (true), but the FK is not reset (false), because the caller has just set it.
			switch((CharterFieldIndex)fieldIndex)
			{
				case CharterFieldIndex.ChtCharterer:
					DesetupSyncCompany(true, false);
					break;
				// ChtWindForce is the FK for two relations, WindForce and PosWindForce. Changing
				// it must detach both, or one would still point to the old row.
				case CharterFieldIndex.ChtWindForce:
					DesetupSyncPosWindForce(true, false);
					DesetupSyncWindForce(true, false);
					break;
				case CharterFieldIndex.SwlId:
					DesetupSyncSwellLength(true, false);
					break;
				case CharterFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch hands in entities by property name. Names here must match the strings used
			// in GetRelationsForField and the PrefetchPath properties, or the fetched rows are
			// silently passed to OnSetRelatedEntityProperty instead.
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "WindForce":
					this.WindForce = (WindForceEntity)entity;
					break;
				case "PosWindForce":
					this.PosWindForce = (PosWindForceEntity)entity;
					break;
				case "SwellLength":
					this.SwellLength = (SwellLengthEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "RenteviaDetails":
					this.RenteviaDetails.Add((RenteviaDetailEntity)entity);
					break;
				case "IncManReports":
					this.IncManReports.Add((IncManReportEntity)entity);
					break;
				case "EUMRVVoyageDetail":
					this.EUMRVVoyageDetail.Add((EUMRVVoyageDetailEntity)entity);
					break;
				case "PosCharterHistories":
					this.PosCharterHistories.Add((PosCharterHistoryEntity)entity);
					break;
				case "Poslist":
					this.Poslist.Add((PoslistEntity)entity);
					break;
				case "POSCharterConsumptionHistories":
					this.POSCharterConsumptionHistories.Add((POSCharterConsumptionHistoryEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldname specified.</summary>
		/// <remarks> Used by DataAccessAdapter to obtain a relation object to walk an object graph.</remarks>
		/// <param name="fieldName">Name of the field which is mapped onto the relation to retrieve. </param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CharterEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified.</summary>
		/// <remarks> Used by DataAccessAdapter to obtain a relation object to walk an object graph.</remarks>
		/// <param name="fieldName">Name of the field which is mapped onto the relation to retrieve. </param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown name returns an empty collection, not an error. The PrefetchPath getters
			// index [0] into it, so each name they use must appear here.
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(CharterEntity.Relations.CompanyEntityUsingChtCharterer);
					break;
				// Both WindForce and PosWindForce join on ChtWindForce. The same FK value may
				// resolve against either table.
				case "WindForce":
					toReturn.Add(CharterEntity.Relations.WindForceEntityUsingChtWindForce);
					break;
				case "PosWindForce":
					toReturn.Add(CharterEntity.Relations.PosWindForceEntityUsingChtWindForce);
					break;
				case "SwellLength":
					toReturn.Add(CharterEntity.Relations.SwellLengthEntityUsingSwlId);
					break;
				case "Vessel":
					toReturn.Add(CharterEntity.Relations.VesselEntityUsingVesId);
					break;
				case "RenteviaDetails":
					toReturn.Add(CharterEntity.Relations.RenteviaDetailEntityUsingChtId);
					break;
				case "IncManReports":
					toReturn.Add(CharterEntity.Relations.IncManReportEntityUsingChtId);
					break;
				case "EUMRVVoyageDetail":
					toReturn.Add(CharterEntity.Relations.EUMRVVoyageDetailEntityUsingEvdCharterId);
					break;
				case "PosCharterHistories":
					toReturn.Add(CharterEntity.Relations.PosCharterHistoryEntityUsingChtId);
					break;
				case "Poslist":
					toReturn.Add(CharterEntity.Relations.PoslistEntityUsingChtId);
					break;
				case "POSCharterConsumptionHistories":
					toReturn.Add(CharterEntity.Relations.POSCharterConsumptionHistoryEntityUsingChtId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one-way relations of this entity for the property specified.</summary>
		/// <param name="propertyName">Name of the property, or null to check all one-way relations.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations itself, so the count stays 0 and
					// the answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "WindForce":
					SetupSyncWindForce(relatedEntity);
					break;
				case "PosWindForce":
					SetupSyncPosWindForce(relatedEntity);
					break;
				case "SwellLength":
					SetupSyncSwellLength(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "RenteviaDetails":
					this.RenteviaDetails.Add((RenteviaDetailEntity)relatedEntity);
					break;
				case "IncManReports":
					this.IncManReports.Add((IncManReportEntity)relatedEntity);
					break;
				case "EUMRVVoyageDetail":
					this.EUMRVVoyageDetail.Add((EUMRVVoyageDetailEntity)relatedEntity);
					break;
				case "PosCharterHistories":
					this.PosCharterHistories.Add((PosCharterHistoryEntity)relatedEntity);
					break;
				case "Poslist":
					this.Poslist.Add((PoslistEntity)relatedEntity);
					break;
				case "POSCharterConsumptionHistories":
					this.POSCharterConsumptionHistories.Add((POSCharterConsumptionHistoryEntity)relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// When the related side releases this entity, the FK field is reset as well
				// (resetFKFields true). Signalling back is suppressed (false) to avoid a loop with
				// the related entity's own unset call.
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "WindForce":
					DesetupSyncWindForce(false, true);
					break;
				case "PosWindForce":
					DesetupSyncPosWindForce(false, true);
					break;
				case "SwellLength":
					DesetupSyncSwellLength(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				// Removing from a 1:n collection can tell the child to drop its reference back,
				// depending on signalRelatedEntityManyToOne.
				case "RenteviaDetails":
					base.PerformRelatedEntityRemoval(this.RenteviaDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManReports":
					base.PerformRelatedEntityRemoval(this.IncManReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVVoyageDetail":
					base.PerformRelatedEntityRemoval(this.EUMRVVoyageDetail, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosCharterHistories":
					base.PerformRelatedEntityRemoval(this.PosCharterHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Poslist":
					base.PerformRelatedEntityRemoval(this.Poslist, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSCharterConsumptionHistories":
					base.PerformRelatedEntityRemoval(this.POSCharterConsumptionHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_windForce!=null)
			{
				toReturn.Add(_windForce);
			}
			if(_posWindForce!=null)
			{
				toReturn.Add(_posWindForce);
			}
			if(_swellLength!=null)
			{
				toReturn.Add(_swellLength);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.RenteviaDetails);
			toReturn.Add(this.IncManReports);
			toReturn.Add(this.EUMRVVoyageDetail);
			toReturn.Add(this.PosCharterHistories);
			toReturn.Add(this.Poslist);
			toReturn.Add(this.POSCharterConsumptionHistories);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must write the same names, in the same Fast/non-Fast condition, that the
			// deserialization constructor reads. Renaming a key on one side only breaks
			// round-tripping.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and collections of an entity marked for deletion are sent as
				// null to keep the payload small. The receiver recreates empty collections on
				// first access.
				info.AddValue("_renteviaDetails", ((_renteviaDetails!=null) && (_renteviaDetails.Count>0) && !this.MarkedForDeletion)?_renteviaDetails:null);
				info.AddValue("_incManReports", ((_incManReports!=null) && (_incManReports.Count>0) && !this.MarkedForDeletion)?_incManReports:null);
				info.AddValue("_eUMRVVoyageDetail", ((_eUMRVVoyageDetail!=null) && (_eUMRVVoyageDetail.Count>0) && !this.MarkedForDeletion)?_eUMRVVoyageDetail:null);
				info.AddValue("_posCharterHistories", ((_posCharterHistories!=null) && (_posCharterHistories.Count>0) && !this.MarkedForDeletion)?_posCharterHistories:null);
				info.AddValue("_poslist", ((_poslist!=null) && (_poslist.Count>0) && !this.MarkedForDeletion)?_poslist:null);
				info.AddValue("_pOSCharterConsumptionHistories", ((_pOSCharterConsumptionHistories!=null) && (_pOSCharterConsumptionHistories.Count>0) && !this.MarkedForDeletion)?_pOSCharterConsumptionHistories:null);
				// A deleted entity carries no related entities across the wire, so a delete cannot
				// drag the referenced company, vessel and other related records along.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_windForce", (!this.MarkedForDeletion?_windForce:null));
				info.AddValue("_posWindForce", (!this.MarkedForDeletion?_posWindForce:null));
				info.AddValue("_swellLength", (!this.MarkedForDeletion?_swellLength:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base call runs in both optimization modes, so the entity's own fields are always
			// serialized.
			base.GetObjectData(info, context);
		}
		

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Child rows are matched on their ChtId against this charter's key. If ChtId is null,
			// the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaDetailFields.ChtId, null, ComparisonOperator.Equal, this.ChtId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReports()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ChtId, null, ComparisonOperator.Equal, this.ChtId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVVoyageDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// EUMRV voyage details link through EvdCharterId, not ChtId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVVoyageDetailFields.EvdCharterId, null, ComparisonOperator.Equal, this.ChtId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosCharterHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosCharterHistoryFields.ChtId, null, ComparisonOperator.Equal, this.ChtId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoslist()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PoslistFields.ChtId, null, ComparisonOperator.Equal, this.ChtId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCharterConsumptionHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSCharterConsumptionHistoryFields.ChtId, null, ComparisonOperator.Equal, this.ChtId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.ChtCharterer));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWindForce()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Both wind-force lookups filter their PwfId column on the same ChtWindForce value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WindForceFields.PwfId, null, ComparisonOperator.Equal, this.ChtWindForce));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosWindForce()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosWindForceFields.PwfId, null, ComparisonOperator.Equal, this.ChtWindForce));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSwellLength()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SwellLengthFields.SwlId, null, ComparisonOperator.Equal, this.SwlId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

        #region Custom Entity code

        /// <summary>
        /// Creates the entity factory for this type of entity
        /// </summary>
        /// <returns></returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            // Factories are cached per type, so repeated calls return the shared instance.
            return EntityFactoryCache2.GetEntityFactory(typeof(CharterEntityFactory));
        }

        #endregion

		/// <summary> Adds the members of collections to their associated Queue, in the right order to prevent FK constraint failures. </summary>
		/// <param name="collectionsQueue">The queue containing the collections per level.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of enqueuing must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue. All three work by position, not by name.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_renteviaDetails);
			collectionsQueue.Enqueue(_incManReports);
			collectionsQueue.Enqueue(_eUMRVVoyageDetail);
			collectionsQueue.Enqueue(_posCharterHistories);
			collectionsQueue.Enqueue(_poslist);
			collectionsQueue.Enqueue(_pOSCharterConsumptionHistories);
		}

		/// <summary> Gets the member collections from the Queue, in the right order, so they can be deserialized</summary>
		/// <param name="collectionsQueue">The queue containing the collections per level.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// A cast here fails if the queue order differs from AddToMemberEntityCollectionsQueue,
			// since the entries are read back purely by position.
			_renteviaDetails = (EntityCollection<RenteviaDetailEntity>)collectionsQueue.Dequeue();
			_incManReports = (EntityCollection<IncManReportEntity>)collectionsQueue.Dequeue();
			_eUMRVVoyageDetail = (EntityCollection<EUMRVVoyageDetailEntity>)collectionsQueue.Dequeue();
			_posCharterHistories = (EntityCollection<PosCharterHistoryEntity>)collectionsQueue.Dequeue();
			_poslist = (EntityCollection<PoslistEntity>)collectionsQueue.Dequeue();
			_pOSCharterConsumptionHistories = (EntityCollection<POSCharterConsumptionHistoryEntity>)collectionsQueue.Dequeue();
			
		}

		/// <summary> Checks whether any of the member entity collections is populated.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// "Populated" means the collection object exists, even if it holds no entities. A
			// created but empty collection still counts.
			bool toReturn = false;
			toReturn |= (_renteviaDetails != null);
			toReturn |= (_incManReports != null);
			toReturn |= (_eUMRVVoyageDetail != null);
			toReturn |= (_posCharterHistories != null);
			toReturn |= (_poslist != null);
			toReturn |= (_pOSCharterConsumptionHistories != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collection queue.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue which tells per collection in the 'collectionsQueue' if it's required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue decides whether a collection is created or left null. One
			// flag is consumed per collection, in the same order as the other queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RenteviaDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<IncManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVVoyageDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVVoyageDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosCharterHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosCharterHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PoslistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PoslistEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<POSCharterConsumptionHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSCharterConsumptionHistoryEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, based on the specified relations</summary>
		/// <returns>Dictionary with per Related Property of this entity a collection/entity reference with the request related data objects</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null entries are kept on purpose so that every related member appears under its
			// name, even when it is not loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("WindForce", _windForce);
			toReturn.Add("PosWindForce", _posWindForce);
			toReturn.Add("SwellLength", _swellLength);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("RenteviaDetails", _renteviaDetails);
			toReturn.Add("IncManReports", _incManReports);
			toReturn.Add("EUMRVVoyageDetail", _eUMRVVoyageDetail);
			toReturn.Add("PosCharterHistories", _posCharterHistories);
			toReturn.Add("Poslist", _poslist);
			toReturn.Add("POSCharterConsumptionHistories", _pOSCharterConsumptionHistories);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary> Static helper which is mainly used by TypeDescriptionProvider to setup custom type descriptors</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty name/value table. Adding a field to the entity without
			// adding it here leaves it out of FieldsCustomProperties, and a duplicate name would
			// throw in the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtBroker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCancelDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCharterer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtChartererRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtClosed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpbDo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpbFo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpbGo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpbLng", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpbLsfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpbRpm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpbSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpdatePf", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpeDo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpeFo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpeGo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpeLng", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpeLsfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpendDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpeSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCpform", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCplDo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCplFo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCplGo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCplLng", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCplLsfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCplRpm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCplSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtDailyEst", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtDailyFin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtDailyUpd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtDelDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtDelDatePf", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtDelPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtDelPosList", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtDelStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtDoball", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtEndTimeZone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtEstDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtEstLocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtFixture", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtFixture2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtGoball", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtHasDocuments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtInOut", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtLaycanEdPrt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtLaycanStPrt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtLaydaysStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtOrderDo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtOrderFo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtOrderFoball", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtOrderGo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtOrderSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtOrderSpeedBall", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtOrigin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtOwnerRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtPax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtProjectCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtRedelDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtRedelDatePf", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtRedelPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtRedelPosList", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtRedelStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtStartTimeZone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtStatement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChTSuperNum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtTimeZone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtTotBudDist", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtUpdBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtVoyage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtVoyCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtWindForce", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index passed here names the FK column cleared when resetFKFields is true.
			// Clearing _company afterwards makes sure the old instance is never used again.
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCharterRelations.CompanyEntityUsingChtChartererStatic, true, signalRelatedEntity, "Charter", resetFKFields, new int[] { (int)CharterFieldIndex.ChtCharterer } );
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so the handlers are not attached twice.
			// For a different instance, the old one is detached first, including resetting the FK,
			// before the new one is linked.
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCharterRelations.CompanyEntityUsingChtChartererStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related through this entity</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="eventArgs">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs )
		{
			// No related property is synchronised into this entity. The handler exists so the sync
			// infrastructure has something to subscribe and unsubscribe.
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _windForce</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWindForce(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related-side property name passed here is "Charters" (plural), while Company
			// uses "Charter". These must match the navigator names on the related entity types.
			base.PerformDesetupSyncRelatedEntity( _windForce, new PropertyChangedEventHandler( OnWindForcePropertyChanged ), "WindForce", StaticCharterRelations.WindForceEntityUsingChtWindForceStatic, true, signalRelatedEntity, "Charters", resetFKFields, new int[] { (int)CharterFieldIndex.ChtWindForce } );
			_windForce = null;
		}
		
		/// <summary>setups the sync logic for member _windForce</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWindForce(IEntityCore relatedEntity)
		{
			if(_windForce!=relatedEntity)
			{		
				DesetupSyncWindForce(true, true);
				_windForce = (WindForceEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _windForce, new PropertyChangedEventHandler( OnWindForcePropertyChanged ), "WindForce", StaticCharterRelations.WindForceEntityUsingChtWindForceStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related through this entity</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="eventArgs">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnWindForcePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs )
		{
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _posWindForce</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosWindForce(bool signalRelatedEntity, bool resetFKFields)
		{
			// Shares the ChtWindForce FK index with WindForce. Resetting the FK here also empties
			// the key WindForce relies on.
			base.PerformDesetupSyncRelatedEntity( _posWindForce, new PropertyChangedEventHandler( OnPosWindForcePropertyChanged ), "PosWindForce", StaticCharterRelations.PosWindForceEntityUsingChtWindForceStatic, true, signalRelatedEntity, "Charters", resetFKFields, new int[] { (int)CharterFieldIndex.ChtWindForce } );
			_posWindForce = null;
		}
		
		/// <summary>setups the sync logic for member _posWindForce</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosWindForce(IEntityCore relatedEntity)
		{
			if(_posWindForce!=relatedEntity)
			{		
				DesetupSyncPosWindForce(true, true);
				_posWindForce = (PosWindForceEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posWindForce, new PropertyChangedEventHandler( OnPosWindForcePropertyChanged ), "PosWindForce", StaticCharterRelations.PosWindForceEntityUsingChtWindForceStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related through this entity</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="eventArgs">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPosWindForcePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs )
		{
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _swellLength</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSwellLength(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _swellLength, new PropertyChangedEventHandler( OnSwellLengthPropertyChanged ), "SwellLength", StaticCharterRelations.SwellLengthEntityUsingSwlIdStatic, true, signalRelatedEntity, "Charters", resetFKFields, new int[] { (int)CharterFieldIndex.SwlId } );
			_swellLength = null;
		}
		
		/// <summary>setups the sync logic for member _swellLength</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSwellLength(IEntityCore relatedEntity)
		{
			if(_swellLength!=relatedEntity)
			{		
				DesetupSyncSwellLength(true, true);
				_swellLength = (SwellLengthEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _swellLength, new PropertyChangedEventHandler( OnSwellLengthPropertyChanged ), "SwellLength", StaticCharterRelations.SwellLengthEntityUsingSwlIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related through this entity</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="eventArgs">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnSwellLengthPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs )
		{
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCharterRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "Charters", resetFKFields, new int[] { (int)CharterFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCharterRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related through this entity</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="eventArgs">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs )
		{
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CharterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            OnInitializing();
			// Supplied fields are used as they are; otherwise a fresh field set is created, so
			// every constructor leaves Fields non-null before the validator is set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member setup, including dependency injection, runs after Fields exists, so injected
			// code can read field values.
			InitClassMembers();

            OnInitialized();
		}

		/// <summary>Gets the RelationCollection of all relations.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Creates a fresh relations object on each call, so the list it returns is not shared
			// between callers.
			return new CharterRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predefined prefetchpath</summary>
		public static IPrefetchPathElement2 PrefetchPathRenteviaDetails
		{
			// A new element is built on each access, so callers can adjust it without affecting
			// other prefetch paths. The relation at index 0 comes from GetRelationsForField.
			get { return new PrefetchPathElement2(new EntityCollection<RenteviaDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, 0, null, null, null, null, "RenteviaDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a predefined prefetchpath</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReports
		{
			get { return new PrefetchPathElement2(new EntityCollection<IncManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a predefined prefetchpath</summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVVoyageDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection<EUMRVVoyageDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVVoyageDetailEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVVoyageDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageDetailEntity, 0, null, null, null, null, "EUMRVVoyageDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a predefined prefetchpath</summary>
		public static IPrefetchPathElement2 PrefetchPathPosCharterHistories
		{
			get { return new PrefetchPathElement2(new EntityCollection<PosCharterHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosCharterHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PosCharterHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosCharterHistoryEntity, 0, null, null, null, null, "PosCharterHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a predefined prefetchpath</summary>
		public static IPrefetchPathElement2 PrefetchPathPoslist
		{
			get { return new PrefetchPathElement2(new EntityCollection<PoslistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PoslistEntityFactory))), (IEntityRelation)GetRelationsForField("Poslist")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "Poslist", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a predefined prefetchpath</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSCharterConsumptionHistories
		{
			get { return new PrefetchPathElement2(new EntityCollection<POSCharterConsumptionHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSCharterConsumptionHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("POSCharterConsumptionHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCharterConsumptionHistoryEntity, 0, null, null, null, null, "POSCharterConsumptionHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a predefined prefetchpath</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// For many-to-one paths a non-generic collection is used. At most one entity is
			// expected per charter.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets a predefined prefetchpath</summary>
		public static IPrefetchPathElement2 PrefetchPathWindForce
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WindForceEntityFactory))), (IEntityRelation)GetRelationsForField("WindForce")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WindForceEntity, 0, null, null, null, null, "WindForce", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets a predefined prefetchpath</summary>
		public static IPrefetchPathElement2 PrefetchPathPosWindForce
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosWindForceEntityFactory))), (IEntityRelation)GetRelationsForField("PosWindForce")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWindForceEntity, 0, null, null, null, null, "PosWindForce", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets a predefined prefetchpath</summary>
		public static IPrefetchPathElement2 PrefetchPathSwellLength
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SwellLengthEntityFactory))), (IEntityRelation)GetRelationsForField("SwellLength")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellLengthEntity, 0, null, null, null, null, "SwellLength", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets a predefined prefetchpath</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for use by TypeDescriptors</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CharterEntity.CustomProperties;}
		}
		

		/// <summary>Gets the custom properties for the fields for this entity type. The returned hashtable contains per fieldname a hashtable of name-values pairs.</summary>
		/// <remarks>Mainly for use by TypeDescriptors</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this type.The returned hashtable contains per fieldname a hashtable of name-values pairs.</summary>
		/// <remarks>Mainly for use by TypeDescriptors</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CharterEntity.FieldsCustomProperties;}
		}


		/// <summary>Gets or sets the ChtBroker field. Mapped on column CHT_BROKER, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtBroker
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtBroker, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtBroker, value); }
		}


		/// <summary>Gets or sets the ChtCancelDate field. Mapped on column CHT_CANCEL_DATE, datetime. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.DateTime> ChtCancelDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CharterFieldIndex.ChtCancelDate, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCancelDate, value); }
		}


		/// <summary>Gets or sets the ChtCharterer field. Mapped on column CHT_CHARTERER, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtCharterer
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtCharterer, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtCharterer, value); }
		}


		/// <summary>Gets or sets the ChtChartererRef field. Mapped on column CHT_CHARTERER_REF, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtChartererRef
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtChartererRef, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtChartererRef, value); }
		}


		/// <summary>Gets or sets the ChtClosed field. Mapped on column CHT_CLOSED, tinyint. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Byte> ChtClosed
		{
			get { return (Nullable<System.Byte>)GetValue((int)CharterFieldIndex.ChtClosed, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtClosed, value); }
		}


		/// <summary>Gets or sets the ChtComments field. Mapped on column CHT_COMMENTS, ntext. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtComments
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtComments, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtComments, value); }
		}


		/// <summary>Gets or sets the ChtCompany field. Mapped on column CHT_COMPANY, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtCompany
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtCompany, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtCompany, value); }
		}


		/// <summary>Gets or sets the ChtCpbDo field. Mapped on column CHT_CPB_DO, real. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Single> ChtCpbDo
		{
			get { return (Nullable<System.Single>)GetValue((int)CharterFieldIndex.ChtCpbDo, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpbDo, value); }
		}


		/// <summary>Gets or sets the ChtCpbFo field. Mapped on column CHT_CPB_FO, real. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Single> ChtCpbFo
		{
			get { return (Nullable<System.Single>)GetValue((int)CharterFieldIndex.ChtCpbFo, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpbFo, value); }
		}


		/// <summary>Gets or sets the ChtCpbGo field. Mapped on column CHT_CPB_GO, real. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Single> ChtCpbGo
		{
			get { return (Nullable<System.Single>)GetValue((int)CharterFieldIndex.ChtCpbGo, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpbGo, value); }
		}


		/// <summary>Gets or sets the ChtCpbLng field. Mapped on column CHT_CPB_LNG, real. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Single> ChtCpbLng
		{
			get { return (Nullable<System.Single>)GetValue((int)CharterFieldIndex.ChtCpbLng, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpbLng, value); }
		}


		/// <summary>Gets or sets the ChtCpbLsfo field. Mapped on column CHT_CPB_LSFO, real. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Single> ChtCpbLsfo
		{
			get { return (Nullable<System.Single>)GetValue((int)CharterFieldIndex.ChtCpbLsfo, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpbLsfo, value); }
		}


		/// <summary>Gets or sets the ChtCpbRpm field. Mapped on column CHT_CPB_RPM, numeric(10,2). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtCpbRpm
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtCpbRpm, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpbRpm, value); }
		}


		/// <summary>Gets or sets the ChtCpbSpeed field. Mapped on column CHT_CPB_SPEED, real. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Single> ChtCpbSpeed
		{
			get { return (Nullable<System.Single>)GetValue((int)CharterFieldIndex.ChtCpbSpeed, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpbSpeed, value); }
		}


		/// <summary>Gets or sets the ChtCpdate field. Mapped on column CHT_CPDATE, datetime. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.DateTime> ChtCpdate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CharterFieldIndex.ChtCpdate, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpdate, value); }
		}


		/// <summary>Gets or sets the ChtCpdatePf field. Mapped on column CHT_CPDATE_PF, datetime. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.DateTime> ChtCpdatePf
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CharterFieldIndex.ChtCpdatePf, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpdatePf, value); }
		}


		/// <summary>Gets or sets the ChtCpeDo field. Mapped on column CHT_CPE_DO, numeric(12,4). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtCpeDo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtCpeDo, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpeDo, value); }
		}


		/// <summary>Gets or sets the ChtCpeFo field. Mapped on column CHT_CPE_FO, numeric(12,4). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtCpeFo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtCpeFo, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpeFo, value); }
		}


		/// <summary>Gets or sets the ChtCpeGo field. Mapped on column CHT_CPE_GO, numeric(12,4). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtCpeGo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtCpeGo, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpeGo, value); }
		}


		/// <summary>Gets or sets the ChtCpeLng field. Mapped on column CHT_CPE_LNG, numeric(12,4). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtCpeLng
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtCpeLng, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpeLng, value); }
		}


		/// <summary>Gets or sets the ChtCpeLsfo field. Mapped on column CHT_CPE_LSFO, numeric(12,4). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtCpeLsfo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtCpeLsfo, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpeLsfo, value); }
		}


		/// <summary>Gets or sets the ChtCpendDate field. Mapped on column CHT_CPEND_DATE, datetime. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.DateTime> ChtCpendDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CharterFieldIndex.ChtCpendDate, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpendDate, value); }
		}


		/// <summary>Gets or sets the ChtCpeSpeed field. Mapped on column CHT_CPE_SPEED, numeric(12,4). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtCpeSpeed
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtCpeSpeed, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpeSpeed, value); }
		}


		/// <summary>Gets or sets the ChtCpform field. Mapped on column CHT_CPFORM, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtCpform
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtCpform, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtCpform, value); }
		}


		/// <summary>Gets or sets the ChtCplDo field. Mapped on column CHT_CPL_DO, real. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Single> ChtCplDo
		{
			get { return (Nullable<System.Single>)GetValue((int)CharterFieldIndex.ChtCplDo, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCplDo, value); }
		}


		/// <summary>Gets or sets the ChtCplFo field. Mapped on column CHT_CPL_FO, real. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Single> ChtCplFo
		{
			get { return (Nullable<System.Single>)GetValue((int)CharterFieldIndex.ChtCplFo, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCplFo, value); }
		}


		/// <summary>Gets or sets the ChtCplGo field. Mapped on column CHT_CPL_GO, real. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Single> ChtCplGo
		{
			get { return (Nullable<System.Single>)GetValue((int)CharterFieldIndex.ChtCplGo, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCplGo, value); }
		}


		/// <summary>Gets or sets the ChtCplLng field. Mapped on column CHT_CPL_LNG, real. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Single> ChtCplLng
		{
			get { return (Nullable<System.Single>)GetValue((int)CharterFieldIndex.ChtCplLng, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCplLng, value); }
		}


		/// <summary>Gets or sets the ChtCplLsfo field. Mapped on column CHT_CPL_LSFO, real. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Single> ChtCplLsfo
		{
			get { return (Nullable<System.Single>)GetValue((int)CharterFieldIndex.ChtCplLsfo, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCplLsfo, value); }
		}


		/// <summary>Gets or sets the ChtCplRpm field. Mapped on column CHT_CPL_RPM, numeric(10,2). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtCplRpm
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtCplRpm, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCplRpm, value); }
		}


		/// <summary>Gets or sets the ChtCplSpeed field. Mapped on column CHT_CPL_SPEED, real. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Single> ChtCplSpeed
		{
			get { return (Nullable<System.Single>)GetValue((int)CharterFieldIndex.ChtCplSpeed, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCplSpeed, value); }
		}


		/// <summary>Gets or sets the ChtCrew field. Mapped on column CHT_CREW, int. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Int32> ChtCrew
		{
			get { return (Nullable<System.Int32>)GetValue((int)CharterFieldIndex.ChtCrew, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtCrew, value); }
		}


		/// <summary>Gets or sets the ChtDailyEst field. Mapped on column CHT_DAILY_EST, numeric(12,4). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtDailyEst
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtDailyEst, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtDailyEst, value); }
		}


		/// <summary>Gets or sets the ChtDailyFin field. Mapped on column CHT_DAILY_FIN, numeric(12,4). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtDailyFin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtDailyFin, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtDailyFin, value); }
		}


		/// <summary>Gets or sets the ChtDailyUpd field. Mapped on column CHT_DAILY_UPD, numeric(12,4). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtDailyUpd
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtDailyUpd, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtDailyUpd, value); }
		}


		/// <summary>Gets or sets the ChtDelDate field. Mapped on column CHT_DEL_DATE, datetime. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.DateTime> ChtDelDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CharterFieldIndex.ChtDelDate, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtDelDate, value); }
		}


		/// <summary>Gets or sets the ChtDelDatePf field. Mapped on column CHT_DEL_DATE_PF, datetime. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.DateTime> ChtDelDatePf
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CharterFieldIndex.ChtDelDatePf, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtDelDatePf, value); }
		}


		/// <summary>Gets or sets the ChtDeleted field. Mapped on column CHT_DELETED, bit. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Boolean> ChtDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CharterFieldIndex.ChtDeleted, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtDeleted, value); }
		}


		/// <summary>Gets or sets the ChtDelPort field. Mapped on column CHT_DEL_PORT, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtDelPort
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtDelPort, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtDelPort, value); }
		}


		/// <summary>Gets or sets the ChtDelPosList field. Mapped on column CHT_DEL_POS_LIST, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtDelPosList
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtDelPosList, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtDelPosList, value); }
		}


		/// <summary>Gets or sets the ChtDelStatus field. Mapped on column CHT_DEL_STATUS, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtDelStatus
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtDelStatus, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtDelStatus, value); }
		}


		/// <summary>Gets or sets the ChtDoball field. Mapped on column CHT_DOBALL, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtDoball
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtDoball, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtDoball, value); }
		}


		/// <summary>Gets or sets the ChtEndTimeZone field. Mapped on column CHT_END_TIME_ZONE, decimal(18,2). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtEndTimeZone
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtEndTimeZone, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtEndTimeZone, value); }
		}


		/// <summary>Gets or sets the ChtEstDuration field. Mapped on column CHT_EST_DURATION, numeric(6,3). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtEstDuration
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtEstDuration, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtEstDuration, value); }
		}


		/// <summary>Gets or sets the ChtEstLocked field. Mapped on column CHT_EST_LOCKED, tinyint. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.Byte ChtEstLocked
		{
			// ChtEstLocked is non-nullable. Reading it on a new entity whose field was never set
			// may fail on the unboxing cast.
			get { return (System.Byte)GetValue((int)CharterFieldIndex.ChtEstLocked, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtEstLocked, value); }
		}


		/// <summary>Gets or sets the ChtFixture field. Mapped on column CHT_FIXTURE, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtFixture
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtFixture, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtFixture, value); }
		}


		/// <summary>Gets or sets the ChtFixture2 field. Mapped on column CHT_FIXTURE2, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtFixture2
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtFixture2, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtFixture2, value); }
		}


		/// <summary>Gets or sets the ChtGoball field. Mapped on column CHT_GOBALL, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtGoball
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtGoball, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtGoball, value); }
		}


		/// <summary>Gets or sets the ChtHasDocuments field. Mapped on column CHT_HAS_DOCUMENTS, bit. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Boolean> ChtHasDocuments
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CharterFieldIndex.ChtHasDocuments, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtHasDocuments, value); }
		}


		/// <summary>Gets or sets the ChtId field. Mapped on column CHT_ID, nvarchar(255). </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtId
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtId, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtId, value); }
		}


		/// <summary>Gets or sets the ChtInOut field. Mapped on column CHT_IN_OUT, smallint. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Int16> ChtInOut
		{
			get { return (Nullable<System.Int16>)GetValue((int)CharterFieldIndex.ChtInOut, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtInOut, value); }
		}


		/// <summary>Gets or sets the ChtLaycanEdPrt field. Mapped on column CHT_LAYCAN_ED_PRT, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtLaycanEdPrt
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtLaycanEdPrt, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtLaycanEdPrt, value); }
		}


		/// <summary>Gets or sets the ChtLaycanStPrt field. Mapped on column CHT_LAYCAN_ST_PRT, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtLaycanStPrt
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtLaycanStPrt, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtLaycanStPrt, value); }
		}


		/// <summary>Gets or sets the ChtLaydaysStart field. Mapped on column CHT_LAYDAYS_START, datetime. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.DateTime> ChtLaydaysStart
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CharterFieldIndex.ChtLaydaysStart, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtLaydaysStart, value); }
		}


		/// <summary>Gets or sets the ChtNumber field. Mapped on column CHT_NUMBER, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtNumber
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtNumber, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtNumber, value); }
		}


		/// <summary>Gets or sets the ChtOrderDo field. Mapped on column CHT_ORDER_DO, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtOrderDo
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtOrderDo, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtOrderDo, value); }
		}


		/// <summary>Gets or sets the ChtOrderFo field. Mapped on column CHT_ORDER_FO, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtOrderFo
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtOrderFo, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtOrderFo, value); }
		}


		/// <summary>Gets or sets the ChtOrderFoball field. Mapped on column CHT_ORDER_FOBALL, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtOrderFoball
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtOrderFoball, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtOrderFoball, value); }
		}


		/// <summary>Gets or sets the ChtOrderGo field. Mapped on column CHT_ORDER_GO, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtOrderGo
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtOrderGo, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtOrderGo, value); }
		}


		/// <summary>Gets or sets the ChtOrderSpeed field. Mapped on column CHT_ORDER_SPEED, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtOrderSpeed
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtOrderSpeed, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtOrderSpeed, value); }
		}


		/// <summary>Gets or sets the ChtOrderSpeedBall field. Mapped on column CHT_ORDER_SPEEDBALL, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtOrderSpeedBall
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtOrderSpeedBall, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtOrderSpeedBall, value); }
		}


		/// <summary>Gets or sets the ChtOrigin field. Mapped on column CHT_ORIGIN, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtOrigin
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtOrigin, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtOrigin, value); }
		}


		/// <summary>Gets or sets the ChtOwnerRef field. Mapped on column CHT_OWNER_REF, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtOwnerRef
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtOwnerRef, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtOwnerRef, value); }
		}


		/// <summary>Gets or sets the ChtPax field. Mapped on column CHT_PAX, int. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Int32> ChtPax
		{
			get { return (Nullable<System.Int32>)GetValue((int)CharterFieldIndex.ChtPax, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtPax, value); }
		}


		/// <summary>Gets or sets the ChtProjectCrew field. Mapped on column CHT_PROJECT_CREW, int. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Int32> ChtProjectCrew
		{
			get { return (Nullable<System.Int32>)GetValue((int)CharterFieldIndex.ChtProjectCrew, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtProjectCrew, value); }
		}


		/// <summary>Gets or sets the ChtRedelDate field. Mapped on column CHT_REDEL_DATE, datetime. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.DateTime> ChtRedelDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CharterFieldIndex.ChtRedelDate, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtRedelDate, value); }
		}


		/// <summary>Gets or sets the ChtRedelDatePf field. Mapped on column CHT_REDEL_DATE_PF, datetime. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.DateTime> ChtRedelDatePf
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CharterFieldIndex.ChtRedelDatePf, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtRedelDatePf, value); }
		}


		/// <summary>Gets or sets the ChtRedelPort field. Mapped on column CHT_REDEL_PORT, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtRedelPort
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtRedelPort, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtRedelPort, value); }
		}


		/// <summary>Gets or sets the ChtRedelPosList field. Mapped on column CHT_REDEL_POS_LIST, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtRedelPosList
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtRedelPosList, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtRedelPosList, value); }
		}


		/// <summary>Gets or sets the ChtRedelStatus field. Mapped on column CHT_REDEL_STATUS, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtRedelStatus
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtRedelStatus, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtRedelStatus, value); }
		}


		/// <summary>Gets or sets the ChtStartTimeZone field. Mapped on column CHT_START_TIME_ZONE, decimal(18,2). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtStartTimeZone
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtStartTimeZone, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtStartTimeZone, value); }
		}


		/// <summary>Gets or sets the ChtStatement field. Mapped on column CHT_STATEMENT, tinyint. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.Byte ChtStatement
		{
			// ChtStatement is non-nullable like ChtEstLocked, so it needs a value before it is
			// read.
			get { return (System.Byte)GetValue((int)CharterFieldIndex.ChtStatement, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtStatement, value); }
		}


		/// <summary>Gets or sets the ChTSuperNum field. Mapped on column CHT_SUPER_NUM, int. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Int32> ChTSuperNum
		{
			get { return (Nullable<System.Int32>)GetValue((int)CharterFieldIndex.ChTSuperNum, false); }
			set	{ SetValue((int)CharterFieldIndex.ChTSuperNum, value); }
		}


		/// <summary>Gets or sets the ChtTimeZone field. Mapped on column CHT_TIME_ZONE, smallint. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Int16> ChtTimeZone
		{
			get { return (Nullable<System.Int16>)GetValue((int)CharterFieldIndex.ChtTimeZone, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtTimeZone, value); }
		}


		/// <summary>Gets or sets the ChtTotBudDist field. Mapped on column CHT_TOT_BUD_DIST, numeric(12,4). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Decimal> ChtTotBudDist
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CharterFieldIndex.ChtTotBudDist, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtTotBudDist, value); }
		}


		/// <summary>Gets or sets the ChtType field. Mapped on column CHT_TYPE, nvarchar(255). </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtType
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtType, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtType, value); }
		}


		/// <summary>Gets or sets the ChtUpdatedBy field. Mapped on column CHT_UPDATED_BY, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtUpdatedBy
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtUpdatedBy, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtUpdatedBy, value); }
		}


		/// <summary>Gets or sets the ChtUpdatedOn field. Mapped on column CHT_UPDATED_ON, datetime. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.DateTime> ChtUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CharterFieldIndex.ChtUpdatedOn, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtUpdatedOn, value); }
		}


		/// <summary>Gets or sets the ChtUpdBy field. Mapped on column CHT_UPD_BY, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtUpdBy
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtUpdBy, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtUpdBy, value); }
		}


		/// <summary>Gets or sets the ChtVessel field. Mapped on column CHT_VESSEL, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtVessel
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtVessel, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtVessel, value); }
		}


		/// <summary>Gets or sets the ChtVoyage field. Mapped on column CHT_VOYAGE, int. When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual Nullable<System.Int32> ChtVoyage
		{
			get { return (Nullable<System.Int32>)GetValue((int)CharterFieldIndex.ChtVoyage, false); }
			set	{ SetValue((int)CharterFieldIndex.ChtVoyage, value); }
		}


		/// <summary>Gets or sets the ChtVoyCode field. Mapped on column CHT_VOY_CODE, nvarchar(255). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtVoyCode
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtVoyCode, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtVoyCode, value); }
		}


		/// <summary>Gets or sets the ChtWindForce field. Mapped on column CHT_WIND_FORCE, nvarchar(10). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String ChtWindForce
		{
			// ChtWindForce is limited to 10 characters by the column. The value also drives two
			// relations.
			get { return (System.String)GetValue((int)CharterFieldIndex.ChtWindForce, true); }
			set	{ SetValue((int)CharterFieldIndex.ChtWindForce, value); }
		}


		/// <summary>Gets or sets the Rowguid field. Mapped on column rowguid, uniqueidentifier. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is non-nullable and is not set by this class. It has to be supplied by the
			// caller or by the database default on insert.
			get { return (System.Guid)GetValue((int)CharterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CharterFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets or sets the SwlId field. Mapped on column SWL_ID, nvarchar(4). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String SwlId
		{
			// SwlId is limited to 4 characters by the column.
			get { return (System.String)GetValue((int)CharterFieldIndex.SwlId, true); }
			set	{ SetValue((int)CharterFieldIndex.SwlId, value); }
		}


		/// <summary>Gets or sets the VesId field. Mapped on column VES_ID, nvarchar(128). When set to true, the field is Nullable. </summary>
		/// <remarks>Setting this field, the new value is sent into the set_/setter method of the containing EntityClass. </remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CharterFieldIndex.VesId, true); }
			set	{ SetValue((int)CharterFieldIndex.VesId, value); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'RenteviaDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(RenteviaDetailEntity))]
		public virtual EntityCollection<RenteviaDetailEntity> RenteviaDetails
		{
			// The collection is created on first access, so the getter never returns null. Reading
			// it is enough to make HasPopulatedMemberEntityCollections report true.
			get { return GetOrCreateEntityCollection<RenteviaDetailEntity, RenteviaDetailEntityFactory>("Charter", true, false, ref _renteviaDetails); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'IncManReportEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(IncManReportEntity))]
		public virtual EntityCollection<IncManReportEntity> IncManReports
		{
			get { return GetOrCreateEntityCollection<IncManReportEntity, IncManReportEntityFactory>("Charter", true, false, ref _incManReports); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'EUMRVVoyageDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EUMRVVoyageDetailEntity))]
		public virtual EntityCollection<EUMRVVoyageDetailEntity> EUMRVVoyageDetail
		{
			get { return GetOrCreateEntityCollection<EUMRVVoyageDetailEntity, EUMRVVoyageDetailEntityFactory>("Charter", true, false, ref _eUMRVVoyageDetail); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'PosCharterHistoryEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PosCharterHistoryEntity))]
		public virtual EntityCollection<PosCharterHistoryEntity> PosCharterHistories
		{
			get { return GetOrCreateEntityCollection<PosCharterHistoryEntity, PosCharterHistoryEntityFactory>("Charter", true, false, ref _posCharterHistories); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'PoslistEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PoslistEntity))]
		public virtual EntityCollection<PoslistEntity> Poslist
		{
			get { return GetOrCreateEntityCollection<PoslistEntity, PoslistEntityFactory>("Charter", true, false, ref _poslist); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'POSCharterConsumptionHistoryEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(POSCharterConsumptionHistoryEntity))]
		public virtual EntityCollection<POSCharterConsumptionHistoryEntity> POSCharterConsumptionHistories
		{
			get { return GetOrCreateEntityCollection<POSCharterConsumptionHistoryEntity, POSCharterConsumptionHistoryEntityFactory>("Charter", true, false, ref _pOSCharterConsumptionHistories); }
		}


		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If not set, the action silently fails.</summary>
		/// <remarks>This property should not be used in general, use the get/set X method instead. This property is for O/R mapper internal use.</remarks>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			// During deserialization the link is made directly, without touching the FK fields,
			// because those were already restored. Otherwise the base navigator also updates
			// ChtCharterer and the back-reference.
			set { if(IsDeserializing) { SetupSyncCompany(value); } else { base.SetSingleRelatedEntityNavigator(value, "Charter", "Company", _company, true); } }
		}

		/// <summary>Gets / sets related entity of type 'WindForceEntity' which has to be set using a fetch action earlier. If not set, the action silently fails.</summary>
		/// <remarks>This property should not be used in general, use the get/set X method instead. This property is for O/R mapper internal use.</remarks>
		[Browsable(false)]
		public virtual WindForceEntity WindForce
		{
			get { return _windForce; }
			// On the related WindForceEntity the inverse navigator is "Charters". That name must
			// match for the back-reference to be kept.
			set { if(IsDeserializing) { SetupSyncWindForce(value); } else { base.SetSingleRelatedEntityNavigator(value, "Charters", "WindForce", _windForce, true); } }
		}

		/// <summary>Gets / sets related entity of type 'PosWindForceEntity' which has to be set using a fetch action earlier. If not set, the action silently fails.</summary>
		/// <remarks>This property should not be used in general, use the get/set X method instead. This property is for O/R mapper internal use.</remarks>
		[Browsable(false)]
		public virtual PosWindForceEntity PosWindForce
		{
			get { return _posWindForce; }
			set { if(IsDeserializing) { SetupSyncPosWindForce(value); } else { base.SetSingleRelatedEntityNavigator(value, "Charters", "PosWindForce", _posWindForce, true); } }
		}

		/// <summary>Gets / sets related entity of type 'SwellLengthEntity' which has to be set using a fetch action earlier. If not set, the action silently fails.</summary>
		/// <remarks>This property should not be used in general, use the get/set X method instead. This property is for O/R mapper internal use.</remarks>
		[Browsable(false)]
		public virtual SwellLengthEntity SwellLength
		{
			get { return _swellLength; }
			set { if(IsDeserializing) { SetupSyncSwellLength(value); } else { base.SetSingleRelatedEntityNavigator(value, "Charters", "SwellLength", _swellLength, true); } }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If not set, the action silently fails.</summary>
		/// <remarks>This property should not be used in general, use the get/set X method instead. This property is for O/R mapper internal use.</remarks>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(IsDeserializing) { SetupSyncVessel(value); } else { base.SetSingleRelatedEntityNavigator(value, "Charters", "Vessel", _vessel, true); } }
		}



		/// <summary>Returns the hierarchy type of this entity, which is used for determining the inheritance behavior to follow.</summary>
		/// <remarks>This method is to facilitate the persistence class to retrieve this information without the need of a full entity object.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		
		/// <summary>Returns true if this entity is a subtype, which means InheritanceInfoProviderCore.GetInheritanceProviderInstance().IsSubType(type) is true</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary>Returns the type of the entity in the hierarchy, using an O/R mapper defined value. If the element is not within an hierarchy, the type is the type for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity; }
		}
		
		/// <summary>Method which is called when the Initialization completed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
        #region Class Property Declarations

        /// <summary>Returns a new instance of the relations factory for this entity.</summary>
        public static CharterRelations Relations
        {
            // A new relations object is returned on each access, so callers cannot share or alter
            // one instance.
            get { return new CharterRelations(); }
        }

        /// <summary>Gets the custom properties for this entity type</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }


        #endregion

		public event EventHandler ValidationChanged;

		/// <summary>
		/// This flag raises ValidationChanged only on a real change. Assigning the same value twice
		/// fires no event, so listeners never see duplicate notifications.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid;}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					this.ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}


		// --- HELPER METHODES ---
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var msg = item.Value();
				if (!string.IsNullOrEmpty(msg))
				{
					// The rule's key must be a field name, because the error is attached to that
					// field and a change notification is raised for it. That notification lets
					// bound UI show the message.
					this.SetEntityFieldError(item.Key, msg, false);
					this.OnPropertyChanged(item.Key);
				}
			}
			// Validity is derived from the entity's whole error list, not only from the rules just
			// run. Setting IsValidEntity fires ValidationChanged only if the value actually flips.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit columns by matching field names on their suffix, so any field ending in
		/// "UpdatedBy" or "UpdatedOn" is touched. On this entity that is ChtUpdatedBy and
		/// ChtUpdatedOn. ChtUpdBy does not end with "UpdatedBy" and is left alone.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A container
			// without IContextUserService registered makes the save fail here before any
			// validation runs.
			var ctx = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		
			foreach (var item in this.Fields.GetFieldNames())
			{
				// The "Created" fields are written only on the first insert. The "Updated" fields
				// below are rewritten on every save, insert or update.
				if (this.IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place instead of clearing
						// it. That way a save with no signed-in user does not erase who last
						// changed the record.
						if (ctx.GetCurrentUser().UserId != null)
						{
							this.Fields[item].CurrentValue = ctx.GetCurrentUser().UserId;
						}
					}
		
					if (item.EndsWith("CreatedOn"))
					{
						// This is local server time, not UTC. Readers comparing these stamps
						// across time zones must allow for that.
						this.Fields[item].CurrentValue = DateTime.Now;
					}
				}
				
				if (item.EndsWith("UpdatedBy"))
				{
					if (ctx.GetCurrentUser().UserId != null)
					{
						this.Fields[item].CurrentValue = ctx.GetCurrentUser().UserId;
					}
				}
		
				if (item.EndsWith("UpdatedOn"))
				{
					this.Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}
		
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save, in a fixed order: audit stamping, then validation, then key
		/// assignment. Validation comes after stamping so that the audit values are in place when
		/// the rules run. Key generation comes last so that a record that fails validation never
		/// uses up a generated identifier.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing leaves the audit fields as the caller set them. This is needed
			// when data is imported or copied and must keep its original update user and time.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}
		
			// A failed validation aborts the save by throwing, so the adapter writes nothing for
			// this entity. The message lists every field error, each on its own line.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded. In that
				// case the message carries only the fixed text.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(err.Value);
					}
				}
		
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}", this);
			}
		
			// Identifiers are generated only for new records. An existing record keeps its key
			// even if the key field is changed later.
			if (this.IsNew)
			{
				// Only a single-column string key is filled in. Composite keys and non-string keys
				// are left for the caller or the database to supply.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller has already set is never overwritten. Only a null key
						// triggers generation, so an empty string counts as a supplied key.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var s = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether its standard identifier
							// scheme applies. When it declines, the key stays null and the save
							// goes ahead with it.
							if (s.IsEvraToStandardIdentifier(this))
							{
								var newid = s.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newid;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity attach an error to a field, for example a check against
		/// related data. That error then also makes ValidateThis and the save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Member names of the related entities and entity collections of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name WindForce</summary>
			public static readonly string WindForce = "WindForce";
			/// <summary>Member name PosWindForce</summary>
			public static readonly string PosWindForce = "PosWindForce";
			/// <summary>Member name SwellLength</summary>
			public static readonly string SwellLength = "SwellLength";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name RenteviaDetails</summary>
			public static readonly string RenteviaDetails = "RenteviaDetails";
			/// <summary>Member name IncManReports</summary>
			public static readonly string IncManReports = "IncManReports";
			/// <summary>Member name EUMRVVoyageDetail</summary>
			public static readonly string EUMRVVoyageDetail = "EUMRVVoyageDetail";
			/// <summary>Member name PosCharterHistories</summary>
			public static readonly string PosCharterHistories = "PosCharterHistories";
			/// <summary>Member name Poslist</summary>
			public static readonly string Poslist = "Poslist";
			/// <summary>Member name POSCharterConsumptionHistories</summary>
			public static readonly string POSCharterConsumptionHistories = "POSCharterConsumptionHistories";
		}
	}
}
