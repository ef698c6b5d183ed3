/*
 * Registers column metadata for seven read-only typed views with the field-info store inherited
 * from the LLBLGen Pro base class. Each private method handles one view. It first ties that view's
 * field-index enum to an element name with AddFieldIndexEnumForElementName. It then records one
 * entry per mapped column through AddElementFieldInfo: the field name, its CLR type, four flags,
 * its enum index, and the column's length, scale and precision. All the methods write into the
 * same base-class store and are keyed only by the element-name string. Each one therefore repeats
 * its view's literal verbatim on every call, and registers the enum before any field of that
 * element.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field info provider for the typed views.
	/// </summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Initializes the field infos of the VEntityGroup typed view.
		/// </summary>
		private void InitVEntityGroupTypedViewInfos()
		{
			// Only mapped fields are loaded into the Provider object. 
			// Unmapped fields (they don't have a fieldindex) are by default of type string and
			// not readonly. They're only available at runtime.
			this.AddFieldIndexEnumForElementName(typeof(VEntityGroupFieldIndex), "VEntityGroupTypedView");
			// In argument order, each call gives the element name, the field name and the CLR
			// type. Next come four flags in the base class's order: primary key, foreign key,
			// read-only and nullable. Last are the enum member cast to int as the field index,
			// then maximum length, scale and precision. Strings carry a length with scale and
			// precision of zero, so CmpId allows at most 12 characters.
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpId", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpHeadOffice", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpHeadOffice, 12, 0, 0);
			// CntId allows 4 characters, the same width as CmpLocCode, CopPayCntId, CmpLocalOffice
			// and CmpCoyId below. Values must fit within that length.
			this.AddElementFieldInfo("VEntityGroupTypedView", "CntId", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CntId, 4, 0, 0);
			// CmpName allows up to 100 characters. The registered length is the figure the
			// provider holds for this field, so it needs changing only alongside the view's
			// column.
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpName", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpName, 100, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpAuxiliaryCode", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpAuxiliaryCode, 12, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpTelephone", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpTelephone, 30, 0, 0);
			// CmpAddr and CopPayAddress both register 200 characters, the widest bounded string in
			// this view. CmpTown and CopPayTown likewise share 60, and both post-code fields share
			// 15.
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpAddr", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpAddr, 200, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpTown", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpTown, 60, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpState", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpState, 30, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpPostCode", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpPostCode, 15, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpFax", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpFax, 30, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpEmail", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpEmail, 50, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpMobile", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpMobile, 30, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpTelex", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpTelex, 20, 0, 0);
			// 2147483647 is Int32.MaxValue, the largest value the int length parameter can hold.
			// CmpNote therefore records no practical length bound, unlike every other string here.
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpNote", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpNote, 2147483647, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpWww", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpWww, 50, 0, 0);
			// For a numeric type the length stays 0 and precision holds the digit count.
			// System.Byte tops out at 255, which is three digits, hence precision 3 with scale 0.
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpIso9000", typeof(System.Byte), false, false, true, false, (int)VEntityGroupFieldIndex.CmpIso9000, 0, 0, 3);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpRatingId", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpRatingId, 2, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpLocCode", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpLocCode, 4, 0, 0);
			// CmpUpdatedOn is typed as plain System.DateTime rather than Nullable<DateTime>.
			// Length, scale and precision are all zero because none of them applies to a date.
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpUpdatedOn", typeof(System.DateTime), false, false, true, false, (int)VEntityGroupFieldIndex.CmpUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpUpdatedBy", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpUpdatedBy, 20, 0, 0);
			// CopCreditDays is Nullable<Int32>. Precision 10 matches the digit count of
			// Int32.MaxValue, 2147483647, and scale 0 means no fractional digits.
			this.AddElementFieldInfo("VEntityGroupTypedView", "CopCreditDays", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VEntityGroupFieldIndex.CopCreditDays, 0, 0, 10);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CopPayName", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CopPayName, 30, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CopPayAddress", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CopPayAddress, 200, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CopPayTown", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CopPayTown, 60, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CopPayPostCode", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CopPayPostCode, 15, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CopPayCntId", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CopPayCntId, 4, 0, 0);
			// A maximum length of 1 restricts CmpSupType to a single character. It is the
			// narrowest string in this view.
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpSupType", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpSupType, 1, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpLocalOffice", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpLocalOffice, 4, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpAlternateCode", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpAlternateCode, 20, 0, 0);
			// CmpTitle registers 128 characters, a width used by no other field in this view.
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpTitle", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpTitle, 128, 0, 0);
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpCoyId", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpCoyId, 4, 0, 0);
			// Last of 33 registrations for this element. CmpAuxCode allows 6 characters, while the
			// separately named CmpAuxiliaryCode above allows 12. The two are distinct fields with
			// distinct indices.
			this.AddElementFieldInfo("VEntityGroupTypedView", "CmpAuxCode", typeof(System.String), false, false, true, false, (int)VEntityGroupFieldIndex.CmpAuxCode, 6, 0, 0);
		}
		
		/// <summary>
		/// Initializes the field infos of the VEntityVessel typed view.
		/// </summary>
		private void InitVEntityVesselTypedViewInfos()
		{
			// Only mapped fields are loaded into the Provider object. 
			// Unmapped fields (they don't have a fieldindex) are by default of type string and
			// not readonly. They're only available at runtime.
			this.AddFieldIndexEnumForElementName(typeof(VEntityVesselFieldIndex), "VEntityVesselTypedView");
			// Field for field, this list repeats the VEntityGroup registrations: same names,
			// types, flags, lengths, scales and precisions in the same order. Only the
			// element-name literal and the enum type differ, so an edit to one list does not carry
			// over to the other.
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpId", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpHeadOffice", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpHeadOffice, 12, 0, 0);
			// The index comes from VEntityVesselFieldIndex, not VEntityGroupFieldIndex. Each
			// element's indices are resolved against its own enum even where the member names
			// coincide.
			this.AddElementFieldInfo("VEntityVesselTypedView", "CntId", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CntId, 4, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpName", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpName, 100, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpAuxiliaryCode", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpAuxiliaryCode, 12, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpTelephone", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpTelephone, 30, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpAddr", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpAddr, 200, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpTown", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpTown, 60, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpState", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpState, 30, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpPostCode", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpPostCode, 15, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpFax", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpFax, 30, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpEmail", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpEmail, 50, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpMobile", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpMobile, 30, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpTelex", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpTelex, 20, 0, 0);
			// As in the group view, CmpNote uses Int32.MaxValue as its length, so no practical
			// bound on the text is recorded.
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpNote", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpNote, 2147483647, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpWww", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpWww, 50, 0, 0);
			// Byte precision is 3 because 255 has three digits. Length stays 0 since a length
			// applies only to strings.
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpIso9000", typeof(System.Byte), false, false, true, false, (int)VEntityVesselFieldIndex.CmpIso9000, 0, 0, 3);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpRatingId", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpRatingId, 2, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpLocCode", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpLocCode, 4, 0, 0);
			// This field and CmpIso9000 are the only value-typed fields in this view declared
			// without Nullable<T>. Every other field is a string or, like CopCreditDays, a
			// Nullable<Int32>.
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpUpdatedOn", typeof(System.DateTime), false, false, true, false, (int)VEntityVesselFieldIndex.CmpUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpUpdatedBy", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpUpdatedBy, 20, 0, 0);
			// Precision 10 follows from the ten digits of 2147483647, the Int32 maximum. Scale 0
			// means no fractional digits.
			this.AddElementFieldInfo("VEntityVesselTypedView", "CopCreditDays", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VEntityVesselFieldIndex.CopCreditDays, 0, 0, 10);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CopPayName", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CopPayName, 30, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CopPayAddress", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CopPayAddress, 200, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CopPayTown", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CopPayTown, 60, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CopPayPostCode", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CopPayPostCode, 15, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CopPayCntId", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CopPayCntId, 4, 0, 0);
			// CmpSupType is limited to one character here too, matching the group view.
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpSupType", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpSupType, 1, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpLocalOffice", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpLocalOffice, 4, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpAlternateCode", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpAlternateCode, 20, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpTitle", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpTitle, 128, 0, 0);
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpCoyId", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpCoyId, 4, 0, 0);
			// This closes the 33 registrations for VEntityVesselTypedView, ending on the same
			// 6-character CmpAuxCode as the group view.
			this.AddElementFieldInfo("VEntityVesselTypedView", "CmpAuxCode", typeof(System.String), false, false, true, false, (int)VEntityVesselFieldIndex.CmpAuxCode, 6, 0, 0);
		}
		
		/// <summary>
		/// Initializes the field infos of the VesselCertificatesProjection typed view.
		/// </summary>
		private void InitVesselCertificatesProjectionTypedViewInfos()
		{
			// Only mapped fields are loaded into the Provider object. 
			// Unmapped fields (they don't have a fieldindex) are by default of type string and
			// not readonly. They're only available at runtime.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertificatesProjectionFieldIndex), "VesselCertificatesProjectionTypedView");
			// The certificate projection registers 45 fields. Most identifiers, such as this log
			// id, CertificateId, VesselCertificateId, VesselId and ParentVesselCertificateId, are
			// 12-character strings.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "VesselCertificateLogId", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.VesselCertificateLogId, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CertificateId", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CertificateId, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "VesselCertificateId", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.VesselCertificateId, 12, 0, 0);
			// CrtName, Annotation and Vessel each allow 100 characters. The issuer fields IssuedBy
			// and IssuedIn allow 50.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CrtName", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CrtName, 100, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "Annotation", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.Annotation, 100, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "Vessel", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.Vessel, 100, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.VesselId, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "IssuedBy", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.IssuedBy, 50, 0, 0);
			// Validity is a Nullable<Int32> with precision 10, the digit count of Int32.MaxValue.
			// It registers zero length and scale like every other int field here.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "Validity", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.Validity, 0, 0, 10);
			// Every date in this projection is Nullable<DateTime> with all three sizes zero,
			// unlike the non-nullable CmpUpdatedOn of the entity views.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "IssueDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.IssueDate, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "ExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.ExpiryDate, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "EndOfWindowDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.EndOfWindowDate, 0, 0, 0);
			// WindowBeforeExpiry and WindowAfterExpiry register the same nullable Int32 shape,
			// precision 10 and scale 0, as the other integer fields.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "WindowBeforeExpiry", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.WindowBeforeExpiry, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "WindowAfterExpiry", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.WindowAfterExpiry, 0, 0, 10);
			// CertificateNumber allows up to 20 characters. It is the only 20-character string in
			// this projection.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CertificateNumber", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CertificateNumber, 20, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "ParentVesselCertificateId", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.ParentVesselCertificateId, 12, 0, 0);
			// The three section fields are registered separately with consecutive names but
			// identical shape. Each uses its own enum member for its index.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CertificateSection1", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CertificateSection1, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CertificateSection2", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CertificateSection2, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CertificateSection3", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CertificateSection3, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "IssuedIn", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.IssuedIn, 50, 0, 0);
			// CertificateType and CertificateImpact both allow 50 characters, like IssuedBy and
			// IssuedIn.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CertificateType", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CertificateType, 50, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CertificateImpact", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CertificateImpact, 50, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "UpdatedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.UpdatedDate, 0, 0, 0);
			// UpdatedDate and UpdatedDateUtc are registered as two separate nullable date fields
			// with no sizes. The provider stores both without relating one to the other.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "UpdatedDateUtc", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.UpdatedDateUtc, 0, 0, 0);
			// Nullable<Boolean> fields register zero for length, scale and precision. The same
			// pattern repeats for ChangeFlag, CertificateIsActive, CertDeleted, CrtDefault,
			// RequireShipVisit and HasPortAlert.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "IsDocumentAvailable", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.IsDocumentAvailable, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "DocumentCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.DocumentCount, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "ChangeFlag", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.ChangeFlag, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CertificateIsActive", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CertificateIsActive, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CertDeleted", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CertDeleted, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CertExtendedNo", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CertExtendedNo, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "MappedOrdersCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.MappedOrdersCount, 0, 0, 10);
			// TotalRecords is a nullable Int32 registered like the other counters, with precision
			// 10 and scale 0.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "TotalRecords", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.TotalRecords, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CrtDefault", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CrtDefault, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "RequireShipVisit", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.RequireShipVisit, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CrtPortActivityStatusId", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CrtPortActivityStatusId, 12, 0, 0);
			// CrtPortActivityStatus and PortName allow 250 characters, the widest strings in this
			// projection. Their id counterparts are 12-character strings.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CrtPortActivityStatus", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CrtPortActivityStatus, 250, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "PpaId", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.PpaId, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "VmaId", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.VmaId, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "PosId", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.PosId, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "PortId", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.PortId, 12, 0, 0);
			// PosStartDate and PosEndDate are nullable dates with zero sizes, like the certificate
			// dates above.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "PosStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.PosStartDate, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "PosEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.PosEndDate, 0, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "PortName", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.PortName, 250, 0, 0);
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "HasPortAlert", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.HasPortAlert, 0, 0, 0);
			// CountryCode is the 45th and last field of the certificate projection. It is a
			// 12-character string.
			this.AddElementFieldInfo("VesselCertificatesProjectionTypedView", "CountryCode", typeof(System.String), false, false, true, false, (int)VesselCertificatesProjectionFieldIndex.CountryCode, 12, 0, 0);
		}
		
		/// <summary>
		/// Initializes the field infos of the VesselCertificateSummaryItem typed view.
		/// </summary>
		private void InitVesselCertificateSummaryItemTypedViewInfos()
		{
			// Only mapped fields are loaded into the Provider object. 
			// Unmapped fields (they don't have a fieldindex) are by default of type string and
			// not readonly. They're only available at runtime.
			this.AddFieldIndexEnumForElementName(typeof(VesselCertificateSummaryItemFieldIndex), "VesselCertificateSummaryItemTypedView");
			// The summary view registers 12 fields: nine strings describing the vessel, followed
			// by three nullable Int32 counters.
			this.AddElementFieldInfo("VesselCertificateSummaryItemTypedView", "VesId", typeof(System.String), false, false, true, false, (int)VesselCertificateSummaryItemFieldIndex.VesId, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateSummaryItemTypedView", "VesName", typeof(System.String), false, false, true, false, (int)VesselCertificateSummaryItemFieldIndex.VesName, 60, 0, 0);
			// VtyId is limited to 6 characters and VtyDesc to 60. VesName above also allows 60.
			this.AddElementFieldInfo("VesselCertificateSummaryItemTypedView", "VtyId", typeof(System.String), false, false, true, false, (int)VesselCertificateSummaryItemFieldIndex.VtyId, 6, 0, 0);
			this.AddElementFieldInfo("VesselCertificateSummaryItemTypedView", "VtyDesc", typeof(System.String), false, false, true, false, (int)VesselCertificateSummaryItemFieldIndex.VtyDesc, 60, 0, 0);
			// VssId allows only 2 characters, the narrowest field in this view. VssName allows 30.
			this.AddElementFieldInfo("VesselCertificateSummaryItemTypedView", "VssId", typeof(System.String), false, false, true, false, (int)VesselCertificateSummaryItemFieldIndex.VssId, 2, 0, 0);
			this.AddElementFieldInfo("VesselCertificateSummaryItemTypedView", "VssName", typeof(System.String), false, false, true, false, (int)VesselCertificateSummaryItemFieldIndex.VssName, 30, 0, 0);
			// VesGroup is registered at 8 characters, while VesOwnerGrp and VesOffTech below are
			// 12.
			this.AddElementFieldInfo("VesselCertificateSummaryItemTypedView", "VesGroup", typeof(System.String), false, false, true, false, (int)VesselCertificateSummaryItemFieldIndex.VesGroup, 8, 0, 0);
			this.AddElementFieldInfo("VesselCertificateSummaryItemTypedView", "VesOwnerGrp", typeof(System.String), false, false, true, false, (int)VesselCertificateSummaryItemFieldIndex.VesOwnerGrp, 12, 0, 0);
			this.AddElementFieldInfo("VesselCertificateSummaryItemTypedView", "VesOffTech", typeof(System.String), false, false, true, false, (int)VesselCertificateSummaryItemFieldIndex.VesOffTech, 12, 0, 0);
			// The three counters all register precision 10, the digit count of Int32.MaxValue
			// 2147483647, with scale 0 and no length.
			this.AddElementFieldInfo("VesselCertificateSummaryItemTypedView", "TotalCertificates", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificateSummaryItemFieldIndex.TotalCertificates, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificateSummaryItemTypedView", "CertificatesOverDue", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificateSummaryItemFieldIndex.CertificatesOverDue, 0, 0, 10);
			this.AddElementFieldInfo("VesselCertificateSummaryItemTypedView", "CertificatesInRange", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselCertificateSummaryItemFieldIndex.CertificatesInRange, 0, 0, 10);
		}
		
		/// <summary>
		/// Initializes the field infos of the VesselIdsForSelectedMenuTypeProjection typed view.
		/// </summary>
		private void InitVesselIdsForSelectedMenuTypeProjectionTypedViewInfos()
		{
			// Only mapped fields are loaded into the Provider object. 
			// Unmapped fields (they don't have a fieldindex) are by default of type string and
			// not readonly. They're only available at runtime.
			this.AddFieldIndexEnumForElementName(typeof(VesselIdsForSelectedMenuTypeProjectionFieldIndex), "VesselIdsForSelectedMenuTypeProjectionTypedView");
			// This view maps a single column: a 12-character VesselId, registered right after its
			// enum is tied to the element name.
			this.AddElementFieldInfo("VesselIdsForSelectedMenuTypeProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)VesselIdsForSelectedMenuTypeProjectionFieldIndex.VesselId, 12, 0, 0);
		}
		
		/// <summary>
		/// Initializes the field infos of the VesselLookupSearchProjection typed view.
		/// </summary>
		private void InitVesselLookupSearchProjectionTypedViewInfos()
		{
			// Only mapped fields are loaded into the Provider object. 
			// Unmapped fields (they don't have a fieldindex) are by default of type string and
			// not readonly. They're only available at runtime.
			this.AddFieldIndexEnumForElementName(typeof(VesselLookupSearchProjectionFieldIndex), "VesselLookupSearchProjectionTypedView");
			// The lookup projection registers 13 fields. Its identifier strings are 12 characters,
			// except AccountingCompanyId.
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.VesselId, 12, 0, 0);
			// VesselName allows 500 characters here, against 100 for the same-named field in
			// VesselSearchProjection. Each element keeps its own length.
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.VesselName, 500, 0, 0);
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "VesselManagementId", typeof(System.String), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.VesselManagementId, 12, 0, 0);
			// AccountingCompanyId allows 10 characters rather than the 12 used by the other ids in
			// this view.
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "AccountingCompanyId", typeof(System.String), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.AccountingCompanyId, 10, 0, 0);
			// VesselManagementOfficeTypeDescription, TechnicalOfficeName and ResponsibleOffice
			// each allow 500 characters.
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "VesselManagementOfficeTypeDescription", typeof(System.String), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.VesselManagementOfficeTypeDescription, 500, 0, 0);
			// Management and purchasing start and end dates are nullable DateTime fields with zero
			// length, scale and precision.
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "ManagementStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.ManagementStartDate, 0, 0, 0);
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "ManagementEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.ManagementEndDate, 0, 0, 0);
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "VesselManagementPurchasingDateStart", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.VesselManagementPurchasingDateStart, 0, 0, 0);
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "VesselManagementPurchasingDateEnd", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.VesselManagementPurchasingDateEnd, 0, 0, 0);
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "TechnicalOfficeId", typeof(System.String), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.TechnicalOfficeId, 12, 0, 0);
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "TechnicalOfficeName", typeof(System.String), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.TechnicalOfficeName, 500, 0, 0);
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "ResponsibleOfficeId", typeof(System.String), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.ResponsibleOfficeId, 12, 0, 0);
			this.AddElementFieldInfo("VesselLookupSearchProjectionTypedView", "ResponsibleOffice", typeof(System.String), false, false, true, false, (int)VesselLookupSearchProjectionFieldIndex.ResponsibleOffice, 500, 0, 0);
		}
		
		/// <summary>
		/// Initializes the field infos of the VesselSearchProjection typed view.
		/// </summary>
		private void InitVesselSearchProjectionTypedViewInfos()
		{
			// Only mapped fields are loaded into the Provider object. 
			// Unmapped fields (they don't have a fieldindex) are by default of type string and
			// not readonly. They're only available at runtime.
			this.AddFieldIndexEnumForElementName(typeof(VesselSearchProjectionFieldIndex), "VesselSearchProjectionTypedView");
			// The search projection registers 32 fields. VesselId keeps the 12-character width
			// used by the id fields in the other views.
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.VesselId, 12, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.VesselName, 100, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "VtgId", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.VtgId, 12, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "VesselType", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.VesselType, 100, 0, 0);
			// VesselImonumber and CallSign each allow 10 characters.
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "VesselImonumber", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.VesselImonumber, 10, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "VesselFlag", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.VesselFlag, 100, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "CallSign", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.CallSign, 10, 0, 0);
			// Tonnage is a Nullable<Double> with precision 15, about the number of significant
			// decimal digits a double carries. Scale stays 0.
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "Tonnage", typeof(System.Nullable<System.Double>), false, false, true, false, (int)VesselSearchProjectionFieldIndex.Tonnage, 0, 0, 15);
			// DeadWeight is a Nullable<Decimal> with scale 2 and precision 18, leaving 16 digits
			// before the point. The largest value fits as 9999999999999999.99.
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "DeadWeight", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)VesselSearchProjectionFieldIndex.DeadWeight, 0, 2, 18);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "OnBoardCrewCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselSearchProjectionFieldIndex.OnBoardCrewCount, 0, 0, 10);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "VesselSize", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.VesselSize, 200, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "VesselStatus", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.VesselStatus, 50, 0, 0);
			// VesselLocationCode allows 4 characters, the same width as CmpLocCode in the entity
			// views.
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "VesselLocationCode", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.VesselLocationCode, 4, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "ManagementType", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.ManagementType, 50, 0, 0);
			// ManagementTypeSequence is a nullable Int32 with precision 10 and scale 0, like
			// OnBoardCrewCount above.
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "ManagementTypeSequence", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselSearchProjectionFieldIndex.ManagementTypeSequence, 0, 0, 10);
			// The four management dates are nullable DateTime fields with no sizes. The field
			// names keep their exact casing, such as ManagementEststartDate.
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "ManagementEststartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselSearchProjectionFieldIndex.ManagementEststartDate, 0, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "ManagementEstendDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselSearchProjectionFieldIndex.ManagementEstendDate, 0, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "ManagementStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselSearchProjectionFieldIndex.ManagementStartDate, 0, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "LeftManagementDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)VesselSearchProjectionFieldIndex.LeftManagementDate, 0, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "PrimaryClassSociety", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.PrimaryClassSociety, 100, 0, 0);
			// Client, RegisteredOwner, EffectiveGroupClient, CurrentFleetManager,
			// PrimaryAccountContact and TechnicalOffice all allow 100 characters.
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "Client", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.Client, 100, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "RegisteredOwner", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.RegisteredOwner, 100, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "EffectiveGroupClient", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.EffectiveGroupClient, 100, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "CurrentFleetManager", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.CurrentFleetManager, 100, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "PrimaryAccountContact", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.PrimaryAccountContact, 100, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "TechnicalOffice", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.TechnicalOffice, 100, 0, 0);
			// The field name registered here is TotalRecord, singular, while the certificate
			// projection uses TotalRecords. Each name is stored exactly as written in its call.
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "TotalRecord", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)VesselSearchProjectionFieldIndex.TotalRecord, 0, 0, 10);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "FleetSuperintendant", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.FleetSuperintendant, 100, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "FleetName", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.FleetName, 60, 0, 0);
			// CoyId allows 4 characters and AuxCode 12, widths that differ from the CmpCoyId and
			// CmpAuxCode fields of the entity views.
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "AuxCode", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.AuxCode, 12, 0, 0);
			// The 32nd and last field of the search projection, VesselStatusId, allows 2
			// characters. That is the same width as VssId in the summary view.
			this.AddElementFieldInfo("VesselSearchProjectionTypedView", "VesselStatusId", typeof(System.String), false, false, true, false, (int)VesselSearchProjectionFieldIndex.VesselStatusId, 2, 0, 0);
		}
	}
}
