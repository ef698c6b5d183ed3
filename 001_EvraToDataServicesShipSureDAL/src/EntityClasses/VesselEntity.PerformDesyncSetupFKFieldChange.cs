/*
 * Unlinks the related entity object tied to a vessel foreign-key field once that field's value has
 * changed and the related reference has been nulled. A switch maps each field index to the desync
 * method for the relation built on that field. Indices with no matching case go to the base class.
 */
using System;
using System.Linq.Expressions;
using System.Xml.XPath;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>PerformDesyncSetupFKFieldChange gets called when the value of a FK field is changed as well as the corresponding related entity is set to null due to that FK field change.</summary>
		/// <param name="fieldIndex">Index of field for which the related entity has been nulled</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The cast to the field enum does not check the value, so an index outside the listed
			// fields simply reaches the default branch.
			switch((VesselFieldIndex)fieldIndex)
			{
				// Each case pairs one foreign-key field with the desync method for its own
				// relation, and every call passes the same arguments (true, false).
				case VesselFieldIndex.MetId:
					DesetupSyncVesmetype(true, false);
					break;
				case VesselFieldIndex.VdgId:
					DesetupSyncVesselTypeDimensionGroup(true, false);
					break;
				case VesselFieldIndex.VesClassSociety:
					DesetupSyncClassSocietyCompany(true, false);
					break;
				case VesselFieldIndex.VesContPrch:
					DesetupSyncPurchasingContact(true, false);
					break;
				// VesDgConsump and VesMeConsump both relate to oil grade types, so each has its
				// own method (OilGradeType, OilGradeType1) and a change detaches only that field's
				// relation.
				case VesselFieldIndex.VesDgConsump:
					DesetupSyncOilGradeType(true, false);
					break;
				case VesselFieldIndex.VesFlag:
					DesetupSyncCountry(true, false);
					break;
				case VesselFieldIndex.VesGroup:
					DesetupSyncVesselOfficeGroup(true, false);
					break;
				// VesId also drives a relation, the certificate summary, so changing it unlinks
				// that entity too.
				case VesselFieldIndex.VesId:
					DesetupSyncVesselCertificateSummary(true, false);
					break;
				case VesselFieldIndex.VesMeConsump:
					DesetupSyncOilGradeType1(true, false);
					break;
				case VesselFieldIndex.VesOwnerGrp:
					DesetupSyncOwnerGroupCompany(true, false);
					break;
				case VesselFieldIndex.VesPiclub:
					DesetupSyncInsuranceCompany(true, false);
					break;
				case VesselFieldIndex.VesPortRegId:
					DesetupSyncPort(true, false);
					break;
				case VesselFieldIndex.VesRegowner:
					DesetupSyncRegisterOwnerCompany(true, false);
					break;
				case VesselFieldIndex.VesRespOff:
					DesetupSyncCompanyResponsible(true, false);
					break;
				case VesselFieldIndex.VesSecondClassSociety:
					DesetupSyncCompanySecondClassSociety(true, false);
					break;
				case VesselFieldIndex.VesYardBuiltId:
					DesetupSyncYardBuiltCompany(true, false);
					break;
				case VesselFieldIndex.VhtId:
					DesetupSyncVeshulltype(true, false);
					break;
				case VesselFieldIndex.VssId:
					DesetupSyncVesstatu(true, false);
					break;
				case VesselFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				// Fields without a relation on this class are passed to the base implementation so
				// any inherited handling still runs.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	}
}
