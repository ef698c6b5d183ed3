/*
 * Builds two display strings from a restriction-check response when the wrapper is constructed.
 * They are read-only afterwards, so later changes to Entity do not show.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Data {

	public class CertificateRestrictionInvalidResponseWrapper : BaseWrapper<CertificateRestrictionInvalidResponse> {
		private string _restriction;
		private string _vesselDetail;

		public string Restriction => _restriction;

		public string VesselDetail => _vesselDetail;

		public CertificateRestrictionInvalidResponseWrapper(CertificateRestrictionInvalidResponse entity) : base(entity) => SetupRestrictions();

		private void SetupRestrictions() {
			// The value part is the short date when Date is neither null nor blank, otherwise
			// Units. So a null Date with Units 500 gives the restriction description, the
			// operator, then "500".
			_restriction = EnumsHelper.GetDescription(Entity.RestrictionType) + " " + Entity.Operator + " " + (!string.IsNullOrWhiteSpace(Convert.ToString(Entity.Date)) ? Convert.ToDateTime(Entity.Date).ToShortDateString() : Convert.ToString(Entity.Units));
			switch (Entity.RestrictionType) {
				case CertificateRestrictionType.KeelLaid: _vesselDetail = EnumsHelper.GetDescription(Enumerations.VesselRestrictionAttributeField.KeelLaidDate); break;
				case CertificateRestrictionType.GT: _vesselDetail = EnumsHelper.GetDescription(Enumerations.VesselRestrictionAttributeField.GrossTonnageInternational); break;
				case CertificateRestrictionType.LBP: _vesselDetail = EnumsHelper.GetDescription(Enumerations.VesselRestrictionAttributeField.LBP); break;
				case CertificateRestrictionType.MaximumNoOfPassengers: _vesselDetail = EnumsHelper.GetDescription(Enumerations.VesselRestrictionAttributeField.Passengers); break;
			}
			_vesselDetail = _vesselDetail + " - " + Entity.VesselAttributeValue;
		}
	}
}
