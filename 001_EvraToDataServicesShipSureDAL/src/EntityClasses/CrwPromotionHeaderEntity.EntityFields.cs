using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrwPromotionHeaderEntity
	{
		/// <summary>
		/// The CprApprovalDate property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Nullable<System.DateTime> CprApprovalDate
		{
			// false makes GetValue return null for a database NULL rather than a default value,
			// which matches the nullable return type.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwPromotionHeaderFieldIndex.CprApprovalDate, false); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprApprovalDate, value); }
		}

		/// <summary>
		/// The CprApprover property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CprApprover
		{
			// true makes GetValue return a default for a database NULL. For strings that default
			// may still be null.
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CprApprover, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprApprover, value); }
		}

		/// <summary>
		/// The CprAssessmentDate property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Nullable<System.DateTime> CprAssessmentDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwPromotionHeaderFieldIndex.CprAssessmentDate, false); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprAssessmentDate, value); }
		}

		/// <summary>
		/// The CprAssessmentStatus property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Nullable<System.Int32> CprAssessmentStatus
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwPromotionHeaderFieldIndex.CprAssessmentStatus, false); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprAssessmentStatus, value); }
		}

		/// <summary>
		/// The CprAssessor property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CprAssessor
		{
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CprAssessor, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprAssessor, value); }
		}

		/// <summary>
		/// The CprCancelled property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Boolean CprCancelled
		{
			// A non-nullable bool, so a database NULL reads back as a default value rather than
			// null.
			get { return (System.Boolean)GetValue((int)CrwPromotionHeaderFieldIndex.CprCancelled, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprCancelled, value); }
		}

		/// <summary>
		/// The CprCreatedBy property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CprCreatedBy
		{
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CprCreatedBy, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprCreatedBy, value); }
		}

		/// <summary>
		/// The CprCreatedOn property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.DateTime CprCreatedOn
		{
			// Overwritten on first save by SetAuditFields unless ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)CrwPromotionHeaderFieldIndex.CprCreatedOn, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprCreatedOn, value); }
		}

		/// <summary>
		/// The CprCrewExcluded property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Boolean CprCrewExcluded
		{
			get { return (System.Boolean)GetValue((int)CrwPromotionHeaderFieldIndex.CprCrewExcluded, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprCrewExcluded, value); }
		}

		/// <summary>
		/// The CprEngineType property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CprEngineType
		{
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CprEngineType, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprEngineType, value); }
		}

		/// <summary>
		/// The CprEngineTypeExp property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Nullable<System.Int32> CprEngineTypeExp
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwPromotionHeaderFieldIndex.CprEngineTypeExp, false); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprEngineTypeExp, value); }
		}

		/// <summary>
		/// The CprExcludedRemarks property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CprExcludedRemarks
		{
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CprExcludedRemarks, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprExcludedRemarks, value); }
		}

		/// <summary>
		/// The CprId property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CprId
		{
			// The primary key. If it is still null when a new entity is saved, OnBeforeEntitySave
			// may generate it.
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CprId, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprId, value); }
		}

		/// <summary>
		/// The CprInitiatedBy property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CprInitiatedBy
		{
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CprInitiatedBy, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprInitiatedBy, value); }
		}

		/// <summary>
		/// The CprInitiatedOn property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Nullable<System.DateTime> CprInitiatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwPromotionHeaderFieldIndex.CprInitiatedOn, false); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprInitiatedOn, value); }
		}

		/// <summary>
		/// The CprNextAssessmentDate property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Nullable<System.DateTime> CprNextAssessmentDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwPromotionHeaderFieldIndex.CprNextAssessmentDate, false); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprNextAssessmentDate, value); }
		}

		/// <summary>
		/// The CprPromotionRank property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CprPromotionRank
		{
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CprPromotionRank, true); }
			// FK to CrewRankEntity.RnkId, giving the target rank. Setting it unlinks CrewRank.
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprPromotionRank, value); }
		}

		/// <summary>
		/// The CprRejectionReason property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Nullable<System.Int32> CprRejectionReason
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwPromotionHeaderFieldIndex.CprRejectionReason, false); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprRejectionReason, value); }
		}

		/// <summary>
		/// The CprRejectionReasonNotes property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CprRejectionReasonNotes
		{
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CprRejectionReasonNotes, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprRejectionReasonNotes, value); }
		}

		/// <summary>
		/// The CprReviewEnd property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Nullable<System.DateTime> CprReviewEnd
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwPromotionHeaderFieldIndex.CprReviewEnd, false); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprReviewEnd, value); }
		}

		/// <summary>
		/// The CprReviewStart property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Nullable<System.DateTime> CprReviewStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwPromotionHeaderFieldIndex.CprReviewStart, false); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprReviewStart, value); }
		}

		/// <summary>
		/// The CprSeaTimeExp property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Nullable<System.Int32> CprSeaTimeExp
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwPromotionHeaderFieldIndex.CprSeaTimeExp, false); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprSeaTimeExp, value); }
		}

		/// <summary>
		/// The CprStatus property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Int32 CprStatus
		{
			get { return (System.Int32)GetValue((int)CrwPromotionHeaderFieldIndex.CprStatus, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprStatus, value); }
		}

		/// <summary>
		/// The CprStcwavailable property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Nullable<System.Boolean> CprStcwavailable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrwPromotionHeaderFieldIndex.CprStcwavailable, false); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprStcwavailable, value); }
		}

		/// <summary>
		/// The CprUpdatedBy property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CprUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CprUpdatedBy, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprUpdatedBy, value); }
		}

		/// <summary>
		/// The CprUpdatedOn property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.DateTime CprUpdatedOn
		{
			// Overwritten on every save by SetAuditFields unless ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)CrwPromotionHeaderFieldIndex.CprUpdatedOn, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprUpdatedOn, value); }
		}

		/// <summary>
		/// The CprVesselType property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CprVesselType
		{
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CprVesselType, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprVesselType, value); }
		}

		/// <summary>
		/// The CprVesselTypeExp property of the Entity CrwPromotionHeader<br/><br/>
		///</summary>
		public virtual System.Nullable<System.Int32> CprVesselTypeExp
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwPromotionHeaderFieldIndex.CprVesselTypeExp, false); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CprVesselTypeExp, value); }
		}

		/// <summary>
		/// The CriId property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CriId
		{
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CriId, true); }
			// FK to CrewInterviewDetailEntity. Setting it unlinks CrewInterviewDetail.
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CriId, value); }
		}

		/// <summary>
		/// The CrwId property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CrwId, true); }
			// FK to CrewPersonalDetailEntity. Setting it unlinks CrewPersonalDetail.
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CrwId, value); }
		}

		/// <summary>
		/// The CrwRnkId property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.String CrwRnkId
		{
			get { return (System.String)GetValue((int)CrwPromotionHeaderFieldIndex.CrwRnkId, true); }
			// FK to CrewRankEntity.RnkId, the second rank link. Setting it unlinks CrewRank_.
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.CrwRnkId, value); }
		}

		/// <summary>
		/// The Rowguid property of the Entity CrwPromotionHeader<br/><br/>
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwPromotionHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwPromotionHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrwPromotionHeader.CrwPromotionMemoEntityUsingCprId'<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPromotionMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionMemoEntity> CrwPromotionMemos
		{ 
			// Creates the collection on first read, so this getter never returns null.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPromotionMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwPromotionMemoEntityFactory>("CrwPromotionHeader", true, false, ref _crwPromotionMemos); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewInterviewDetail.CrwPromotionHeaderEntityUsingCriId'<br/><br/>When set, after the sync the FK field(s) CrwPromotionHeaderFieldIndex.CriId will be updated and the entity is marked dirty.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewInterviewDetailEntity CrewInterviewDetail
		{
			get { return _crewInterviewDetail; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic
				// that would mark the entity dirty and signal the other side.
				if(this.IsDeserializing)
				{
					SetupSyncCrewInterviewDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwPromotionHeaders", "CrewInterviewDetail", _crewInterviewDetail, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewPersonalDetail.CrwPromotionHeaderEntityUsingCrwId'<br/><br/>When set, after the sync the FK field(s) CrwPromotionHeaderFieldIndex.CrwId will be updated and the entity is marked dirty.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwPromotionHeaders", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewRank.CrwPromotionHeaderEntityUsingCprPromotionRank'<br/><br/>When set, after the sync the FK field(s) CrwPromotionHeaderFieldIndex.CprPromotionRank will be updated and the entity is marked dirty.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwPromotionHeaders", "CrewRank", _crewRank, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewRank.CrwPromotionHeaderEntityUsingCrwRnkId'<br/><br/>When set, after the sync the FK field(s) CrwPromotionHeaderFieldIndex.CrwRnkId will be updated and the entity is marked dirty.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity CrewRank_
		{
			get { return _crewRank_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank_(value);
				}
				else
				{
					// Uses the reverse navigator "CrwPromotionHeaders_", which keeps it apart from
					// the CrewRank link on the same entity type.
					SetSingleRelatedEntityNavigator(value, "CrwPromotionHeaders_", "CrewRank_", _crewRank_, true);
				}
			}
		}
	}
}
