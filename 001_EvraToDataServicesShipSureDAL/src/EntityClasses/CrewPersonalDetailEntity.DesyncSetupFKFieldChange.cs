/*
 * When a foreign-key field of a crew personal detail entity changes, this partial class override
 * detaches the matching related-entity reference. It does this inside the ORM's field-change
 * handling. It maps the changed field index to one Desetup call and passes the same two flags in
 * every case. Any index without a mapping goes to the base class.
 */
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


using EvraTo.Contracts;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPersonalDetail'.
	/// </summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Gets the raw field index from the base entity and casts it to the entity's field enum.
		/// Only indexes of foreign-key columns with a relation member get a case here.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The switch pairs each foreign-key column with its own relation. Adding a foreign-key
			// column or relation needs a new case here, or that field falls through to the base
			// behaviour.
			switch((CrewPersonalDetailFieldIndex)fieldIndex)
			{
				case CrewPersonalDetailFieldIndex.CctId:
					DesetupSyncCrewCommunicationType(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CdsId:
					DesetupSyncCrwMergeStatu(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				// Four columns point at the same crew pool type but use different relation
				// members. The underscore suffixes tell them apart, so swapping two cases would
				// detach the wrong pool reference.
				case CrewPersonalDetailFieldIndex.CplIdCmp:
					DesetupSyncCrewPool__(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CplIdPlan:
					DesetupSyncCrewPool_(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CplIdRecruiter:
					DesetupSyncCrewPool___(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrsId:
					DesetupSyncCrwReEmployStatu(true, false);
					break;
				case CrewPersonalDetailFieldIndex.Crw3rdPartyAgent:
					DesetupSyncCompanyThirdPartyAgent(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwAppraisalRequestedRank:
					DesetupSyncCrewRank1(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwBoilerSuit:
					DesetupSyncCrwboilerSuit1(true, false);
					break;
				// The office and owner columns use four company relations numbered by suffix. The
				// link between column and relation comes only from these cases, not from the
				// names.
				case CrewPersonalDetailFieldIndex.CrwCrewManagementOff:
					DesetupSyncCompany(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwCrewSupplyOffice:
					DesetupSyncCompany1(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwGender:
					DesetupSyncGender(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwMarStatus:
					DesetupSyncMaritalStatu(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwNextVesId:
					DesetupSyncVessel(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwOriginCountry:
					DesetupSyncCountry1(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwOwnerPool:
					DesetupSyncCompany2(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwRequestedRank:
					DesetupSyncCrewRank2(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwSecondedOffice:
					DesetupSyncCompanyCoordinatingOffice(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwShipManagementOff:
					DesetupSyncCompany3(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwSocSecOrig:
					DesetupSyncCountry2(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwSourceId:
					DesetupSyncCompanyDirectEmployment(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CrwTaxNoOrig:
					DesetupSyncCountry(true, false);
					break;
				case CrewPersonalDetailFieldIndex.CtiId:
					DesetupSyncTitle(true, false);
					break;
				case CrewPersonalDetailFieldIndex.FltId:
					DesetupSyncFleet(true, false);
					break;
				case CrewPersonalDetailFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case CrewPersonalDetailFieldIndex.PopId:
					DesetupSyncCrewPlanningPool(true, false);
					break;
				case CrewPersonalDetailFieldIndex.RecruitmentTmtId:
					DesetupSyncCrewTrainingMatrixTemplate(true, false);
					break;
				case CrewPersonalDetailFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewPersonalDetailFieldIndex.RnkIdForPromotion:
					DesetupSyncCrewRankForPromotion(true, false);
					break;
				// Fields with no mapped relation, including every non-key field, go to the base
				// implementation unchanged.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	}
}
