using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Dynamic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewRank'.<br /><br /></summary>
	public partial class CrewRankEntity : CommonEntityBase
		
	{
				/// <summary>Gets the EntityCollection with the related entities of type 'HotelDefectTaskBreakDownEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(HotelDefectTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectTaskBreakDownEntity> HotelDefectTaskBreakDowns
		{
			// Collections are created on first access through the factory and cached in the
			// backing field; the string names the reverse navigator on the related entity.
			get { return GetOrCreateEntityCollection<HotelDefectTaskBreakDownEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectTaskBreakDownEntityFactory>("CrewRank", true, false, ref _hotelDefectTaskBreakDowns);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'HotelDefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders_
		{
			// This and the next two collections hold the same entity type but follow different
			// relations, told apart only by the navigator name.
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("CrewRankRnkIdApprover", true, false, ref _hotelDefectWorkOrders_);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'HotelDefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("CrewRankRnkIdAssignedTo", true, false, ref _hotelDefectWorkOrders);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'HotelDefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders__
		{
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("CrewRankRnkIdResponsibleRank", true, false, ref _hotelDefectWorkOrders__);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'JsaCrewListEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(JsaCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity> JsaCrewLists
		{
			get { return GetOrCreateEntityCollection<JsaCrewListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewListEntityFactory>("CrewRank", true, false, ref _jsaCrewLists);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'JsaJobDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(JsaJobDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity> JsaJobDetails
		{
			get { return GetOrCreateEntityCollection<JsaJobDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory>("CrewRank", true, false, ref _jsaJobDetails);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'JsaJobDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(JsaJobDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity> JsaJobDetailsWorkAuthority
		{
			get { return GetOrCreateEntityCollection<JsaJobDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory>("CrewRankWorkAuthority", true, false, ref _jsaJobDetailsWorkAuthority);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'JsaTaskBreakDownEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(JsaTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaTaskBreakDownEntity> JsaTaskBreakDowns
		{
			get { return GetOrCreateEntityCollection<JsaTaskBreakDownEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaTaskBreakDownEntityFactory>("CrewRank", true, false, ref _jsaTaskBreakDowns);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'MocCrewListEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MocCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocCrewListEntity> MocCrewLists
		{
			get { return GetOrCreateEntityCollection<MocCrewListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocCrewListEntityFactory>("CrewRank", true, false, ref _mocCrewLists);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'MocTaskBreakDownEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MocTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity> MocTaskBreakDowns
		{
			get { return GetOrCreateEntityCollection<MocTaskBreakDownEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocTaskBreakDownEntityFactory>("CrewRank", true, false, ref _mocTaskBreakDowns);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PayAllowanceDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PayAllowanceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceDetailEntity> PayAllowanceDetails
		{
			get { return GetOrCreateEntityCollection<PayAllowanceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PayAllowanceDetailEntityFactory>("CrewRank", true, false, ref _payAllowanceDetails);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PayAllowanceVesRankMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PayAllowanceVesRankMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity> PayAllowanceVesRankMaps
		{
			get { return GetOrCreateEntityCollection<PayAllowanceVesRankMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PayAllowanceVesRankMapEntityFactory>("CrewRank", true, false, ref _payAllowanceVesRankMaps);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PrlPayscaleEquivalentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PrlPayscaleEquivalentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleEquivalentEntity> PrlPayscaleEquivalents
		{
			get { return GetOrCreateEntityCollection<PrlPayscaleEquivalentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPayscaleEquivalentEntityFactory>("CrewRank", true, false, ref _prlPayscaleEquivalents);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PrlPayscaleEquivalentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PrlPayscaleEquivalentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleEquivalentEntity> PrlPayscaleEquivalents1
		{
			// Second relation to PrlPayscaleEquivalentEntity, linked through the CrewRank1
			// navigator rather than CrewRank.
			get { return GetOrCreateEntityCollection<PrlPayscaleEquivalentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPayscaleEquivalentEntityFactory>("CrewRank1", true, false, ref _prlPayscaleEquivalents1);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PRLPeriodCrewAllowanceDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PRLPeriodCrewAllowanceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity> PRLPeriodCrewAllowanceDetails
		{
			get { return GetOrCreateEntityCollection<PRLPeriodCrewAllowanceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodCrewAllowanceDetailEntityFactory>("CrewRank", true, false, ref _pRLPeriodCrewAllowanceDetails);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PrlSeniorityRateEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PrlSeniorityRateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlSeniorityRateEntity> PrlSeniorityRates
		{
			get { return GetOrCreateEntityCollection<PrlSeniorityRateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlSeniorityRateEntityFactory>("CrewRank", true, false, ref _prlSeniorityRates);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'MastRankEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MastRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MastRankEntity> MastRanks
		{
			get { return GetOrCreateEntityCollection<MastRankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MastRankEntityFactory>("CrewRank", true, false, ref _mastRanks);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PpmHseVesTaskRiskEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PpmHseVesTaskRiskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmHseVesTaskRiskEntity> PpmHseVesTaskRisks
		{
			get { return GetOrCreateEntityCollection<PpmHseVesTaskRiskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmHseVesTaskRiskEntityFactory>("CrewRank", true, false, ref _ppmHseVesTaskRisks);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PPMLandingFormDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PPMLandingFormDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity> PPMLandingFormDetails
		{
			get { return GetOrCreateEntityCollection<PPMLandingFormDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory>("CrewRank", true, false, ref _pPMLandingFormDetails);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PpmTaskMappedRankEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PpmTaskMappedRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmTaskMappedRankEntity> PpmTaskMappedRanks
		{
			get { return GetOrCreateEntityCollection<PpmTaskMappedRankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmTaskMappedRankEntityFactory>("CrewRank", true, false, ref _ppmTaskMappedRanks);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PpmVesDepartmentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PpmVesDepartmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesDepartmentEntity> PpmVesDepartments
		{
			get { return GetOrCreateEntityCollection<PpmVesDepartmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesDepartmentEntityFactory>("CrewRank", true, false, ref _ppmVesDepartments);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PpmWorkOrderHistoryRankEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PpmWorkOrderHistoryRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryRankEntity> PpmWorkOrderHistoryRanks
		{
			get { return GetOrCreateEntityCollection<PpmWorkOrderHistoryRankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderHistoryRankEntityFactory>("CrewRank", true, false, ref _ppmWorkOrderHistoryRanks);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'ScheduleTaskEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity> ScheduleTasksApprover
		{
			get { return GetOrCreateEntityCollection<ScheduleTaskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory>("CrewRankApprover", true, false, ref _scheduleTasksApprover);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'ScheduleTaskEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity> ScheduleTasksResponsible
		{
			get { return GetOrCreateEntityCollection<ScheduleTaskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory>("CrewRankResponsible", true, false, ref _scheduleTasksResponsible);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'WorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(WorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity> WorkOrdersApprover
		{
			get { return GetOrCreateEntityCollection<WorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderEntityFactory>("CrewRankApprover", true, false, ref _workOrdersApprover);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'WorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(WorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity> WorkOrdersResponsibleRank
		{
			get { return GetOrCreateEntityCollection<WorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderEntityFactory>("CrewRankResponsible", true, false, ref _workOrdersResponsibleRank);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryScheduleTaskEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity> PmslibraryScheduleTasksApproverRank
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory>("CrewRankApproverRank", true, false, ref _pmslibraryScheduleTasksApproverRank);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryScheduleTaskEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity> PmslibraryScheduleTasksResponsibleRank
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory>("CrewRankResponsibleRank", true, false, ref _pmslibraryScheduleTasksResponsibleRank);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryScheduleTaskMappedRankEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskMappedRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskMappedRankEntity> PMSLibraryScheduleTaskMappedRanks
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskMappedRankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskMappedRankEntityFactory>("CrewRank", true, false, ref _pMSLibraryScheduleTaskMappedRanks);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'RiskAssessmentVesselChecklistCrewEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(RiskAssessmentVesselChecklistCrewEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselChecklistCrewEntity> RiskAssessmentVesselChecklistCrews
		{
			get { return GetOrCreateEntityCollection<RiskAssessmentVesselChecklistCrewEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentVesselChecklistCrewEntityFactory>("CrewRank", true, false, ref _riskAssessmentVesselChecklistCrews);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'SecRoleCrwRankMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(SecRoleCrwRankMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecRoleCrwRankMappingEntity> SecRoleCrwRankMappings
		{
			get { return GetOrCreateEntityCollection<SecRoleCrwRankMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SecRoleCrwRankMappingEntityFactory>("CrewRank", true, false, ref _secRoleCrwRankMappings);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'UserIdExtEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(UserIdExtEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity> UserIdExts
		{
			get { return GetOrCreateEntityCollection<UserIdExtEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserIdExtEntityFactory>("CrewRank", true, false, ref _userIdExts);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'POSPortPlanningActivityEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(POSPortPlanningActivityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> POSPortPlanningActivities
		{
			get { return GetOrCreateEntityCollection<POSPortPlanningActivityEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory>("CrewRank", true, false, ref _pOSPortPlanningActivities);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'POSDigitalNoonVerificationResponseEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(POSDigitalNoonVerificationResponseEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity> POSDigitalNoonVerificationResponses
		{
			get { return GetOrCreateEntityCollection<POSDigitalNoonVerificationResponseEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSDigitalNoonVerificationResponseEntityFactory>("CrewRank", true, false, ref _pOSDigitalNoonVerificationResponses);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'WkrRankDefaultHourEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(WkrRankDefaultHourEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WkrRankDefaultHourEntity> WkrRankDefaultHours
		{
			get { return GetOrCreateEntityCollection<WkrRankDefaultHourEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WkrRankDefaultHourEntityFactory>("CrewRank", true, false, ref _wkrRankDefaultHours);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'WorkAndRestMasterListEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(WorkAndRestMasterListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestMasterListEntity> WorkAndRestMasterLists
		{
			get { return GetOrCreateEntityCollection<WorkAndRestMasterListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestMasterListEntityFactory>("CrewRank", true, false, ref _workAndRestMasterLists);	}
		}

				/// <summary>Gets the EntityCollection with the related entities of type 'WorkAndRestTransactionsCommentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(WorkAndRestTransactionsCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsCommentEntity> WorkAndRestTransactionsComments
		{
			get { return GetOrCreateEntityCollection<WorkAndRestTransactionsCommentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestTransactionsCommentEntityFactory>("CrewRank", true, false, ref _workAndRestTransactionsComments);	}
		}

			/// <summary>Gets/sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}
			set
			{
				// During deserialization only the local reference is wired; the navigator path
				// that also updates the other side is skipped there.
				if(this.IsDeserializing)
				{
					this.SetupSyncCrewRank(value);
				}
				else
				{
					// The navigator sets this reference and keeps the matching CrewRanks
					// collection on the related rank in step.
					this.SetSingleRelatedEntityNavigator(value, "CrewRanks", "CrewRank", _crewRank, true);
				}
			}
		}

			/// <summary>Gets/sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank_
		{
			get
			{
				return _crewRank_;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCrewRank_(value);
				}
				else
				{
					// Same pattern as CrewRank but on the CrewRanks_ side, so the two
					// self-references stay on separate relations.
					this.SetSingleRelatedEntityNavigator(value, "CrewRanks_", "CrewRank_", _crewRank_, true);
				}
			}
		}

			/// <summary>Gets/sets related entity of type 'CrewRankCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get
			{
				return _crewRankCategory;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCrewRankCategory(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewRanks", "CrewRankCategory", _crewRankCategory, true);
				}
			}
		}

			/// <summary>Gets/sets related entity of type 'CrewRanksSeagullEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRanksSeagullEntity CrewRanksSeagull
		{
			get
			{
				return _crewRanksSeagull;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCrewRanksSeagull(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewRanks", "CrewRanksSeagull", _crewRanksSeagull, true);
				}
			}
		}

			/// <summary>Gets/sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get
			{
				return _department;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncDepartment(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewRank", "Department", _department, true);
				}
			}
		}

			/// <summary>Gets/sets related entity of type 'IncManDetIncReportWitnessEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManDetIncReportWitnessEntity IncManDetIncReportWitness
		{
			get
			{
				return _incManDetIncReportWitness;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncIncManDetIncReportWitness(value);
					// Unlike the other single references, deserialization also tells the related
					// witness about this entity, since this is the one-to-one side where both ends
					// hold a reference.
					this.CallSetRelatedEntityDuringDeserialization(value, "CrewRank");

				}
				else
				{
					// Assigning null detaches the witness; the change notice is raised only if one
					// was attached before, so clearing an empty reference raises nothing.
					if(value==null)
					{
						var wasNotNull = (_incManDetIncReportWitness!=null);
						DesetupSyncIncManDetIncReportWitness(true, true);
						if(wasNotNull)
						{
							OnPropertyChanged("IncManDetIncReportWitness");
						}
					}
					else
					{
						// Reassigning the same instance is skipped, avoiding a redundant relink
						// and notification.
						if(!ReferenceEquals(_incManDetIncReportWitness, value))
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewRank");
							SetupSyncIncManDetIncReportWitness(value);
						}
					}
				}
			}
		}
		
		/// <summary>Gets the type of EntityHierarchy this entity is part of. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		

		/// <summary>Gets whether this entity is a subtype in any existing entity hierarchy, so it concerns entity inheritance where this entity is used as a subtype in a hierarchy.<br/><br/></summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the value of the 'TypeDiscriminatorValue' for this Entity Type (which could be an enum value casted to an integer)</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity; } }

		
		
		#region Custom Entity code

		/// <summary>
		/// Registers one rule per required field; assigning by key means a second call replaces
		/// rules rather than adding duplicates.
		/// </summary>
		private void CreateValidationRules()
		{

			// Each rule returns empty text when the field is acceptable and a message otherwise;
			// ValidateThis treats any non-empty return as an error for the rule's key.
			this._validationRules[CrewRankFieldIndex.RnkDescription.ToString()] = () => {
                var txt = string.Empty;
                // Null, empty and whitespace-only descriptions are all rejected.
                if (string.IsNullOrWhiteSpace(RnkDescription))
                {
                    txt = "Description cannot be blank !";
                }
                return txt;
            };

			this._validationRules[CrewRankFieldIndex.RnkShortCode.ToString()] = () => {
                var txt = string.Empty;
                if (string.IsNullOrWhiteSpace(RnkShortCode))
                {
                    txt = "Short Code cannot be blank !";
                }
                return txt;
            };

			this._validationRules[CrewRankFieldIndex.DepId.ToString()] = () => {
                var txt = string.Empty;
                // DepId is checked as text, so a department key made only of spaces counts as
                // blank.
                if (string.IsNullOrWhiteSpace(DepId))
                {
                    txt = "Department cannot be blank !";
                }
                return txt;
            };

			this._validationRules[CrewRankFieldIndex.CcaId.ToString()] = () => {
                var txt = string.Empty;
                // CcaId is checked as text, so a category key made only of spaces counts as blank.
                if (string.IsNullOrWhiteSpace(CcaId))
                {
                    txt = "Category cannot be blank !";
                }
                return txt;
            };

			this._validationRules[CrewRankFieldIndex.RnkSequenceNumber.ToString()] = () => {
                var txt = string.Empty;
                // RnkSequenceNumber is converted with ToString before the blank check, so a
                // numeric value always produces text and this rule can only fire if the conversion
                // yields empty or whitespace text; a zero sequence number passes.
                if (string.IsNullOrWhiteSpace(RnkSequenceNumber.ToString()))
                {
                    txt = "Sequence Number cannot be blank !";
                }
                return txt;
            };
        }

        /// <summary>
        /// The rules are built after the base initialization, so the entity's fields exist before
        /// any rule can be registered or later evaluated.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            CreateValidationRules();
        }

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on an actual change of state, so repeated validations that
                // keep the same result raise no ValidationChanged.
                if (_isValid != value)
                {
                    _isValid = value;
                    // The handler is read from the field twice, so an unsubscribe by another
                    // thread between the null test and the call could leave a null delegate at
                    // invocation.
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Runs every registered rule, records each failure against its field, then derives
        /// IsValidEntity from the entity's error store and returns it.
        /// </summary>
        public bool ValidateThis()
        {
            // A rule that returns empty text clears the field error set by an earlier run, so it
            // does not stay in place after the value is corrected.
            foreach (var rule in _validationRules)
            {
                var validateString = rule.Value();
                if (!string.IsNullOrEmpty(validateString))
                {
                    // The error is stored under the rule's key, which is the CrewRankFieldIndex
                    // member name, so keys must match field names for the per-field error lookup
                    // and the property-changed notification to reach the right field.
                    this.SetEntityFieldError(rule.Key, validateString, false);
                    // Raising property-changed with the field name lets bound views re-read the
                    // error for that field after it is recorded.
                    this.OnPropertyChanged(rule.Key);
                }
                else
                {
                    this.SetEntityFieldError(rule.Key, string.Empty, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            //// Determine if their are any errors
            IsValidEntity =
                this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }


        /// <summary>
        /// Stamps audit columns by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is written, including fields of related names that merely share
        /// the suffix.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator, so a locator must be
            // configured before this runs or resolution fails.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in this.Fields.GetFieldNames())
            {

                // Creation stamps are written only for new entities, so saving an existing record
                // leaves its CreatedBy and CreatedOn untouched.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the CreatedBy value as it was instead of
                        // overwriting it with null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    // DateTime.Now is local server time, so Created and Updated stamps depend on
                    // the host's time zone.
                    if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;

                }

                // Update stamps are written for new and existing entities alike, so a new record
                // gets matching created and updated values.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a null user id keeps the previous UpdatedBy value.
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Defaults to false, so audit stamping is expected unless a caller opts out.
        /// </summary>
        private bool _byPassAutoAuditing = false;
        public bool ByPassAutoAuditing
        {
            get { return _byPassAutoAuditing; }
            set { _byPassAutoAuditing = value; }
        }
        #endregion

	}
}
