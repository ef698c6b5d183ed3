/*
 * Registers per-field metadata for seventeen entity types with the LLBLGen Pro runtime through the
 * FieldInfoProviderBase base class. For each field it records the .NET type, the primary-key,
 * foreign-key, read-only and nullable flags, the enum slot, the maximum length, the scale and the
 * precision. Each private Init method first binds an entity name string to its FieldIndex enum
 * with AddFieldIndexEnumForElementName, then calls AddElementFieldInfo once per field under that
 * same string. The methods keep no state of their own and never call each other, so they can run
 * in any order. Being private, they can only be run from inside FieldInfoProviderCore.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// FieldInfoProvider for the Core 'databaseSpecific' elements. 
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase 
	{
		#region SEEMPVoyageSummaryEntity

		/// <summary>
		/// Inits the SEEMPVoyageSummaryEntity's FieldInfo objects
		/// </summary>
		private void InitSEEMPVoyageSummaryEntityInfos()
		{
			// Binds the name "SEEMPVoyageSummaryEntity" to SEEMPVoyageSummaryFieldIndex. Every
			// call below repeats that string exactly, and it is the only thing linking the field
			// entries to this enum. If the string differed in even one character, the entries
			// would be filed under a name with no enum bound to it.
			this.AddFieldIndexEnumForElementName(typeof(SEEMPVoyageSummaryFieldIndex), "SEEMPVoyageSummaryEntity");
			// The arguments after the type are: primary key, foreign key, read-only, nullable, the
			// enum slot as an int, maximum length, scale and precision. Traced here, PosId is a
			// nullable foreign-key string of at most 12 characters. Its scale and precision are 0
			// because only numeric fields use them. The calls are sorted by field name without
			// regard to case, not by slot, so the enum cast alone fixes which slot each entry
			// fills.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "PosId", typeof(System.String), false, true, false, true,  (int)SEEMPVoyageSummaryFieldIndex.PosId, 12, 0, 0);
			// Every entity in this file registers a Rowguid field of this exact shape: a
			// non-nullable Guid that is not a key. No key logic can rely on it, because each
			// entity declares a separate string primary key.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)SEEMPVoyageSummaryFieldIndex.Rowguid, 0, 0, 0);
			// SphId is a second nullable foreign key, so a voyage summary row may be saved with it
			// null. That is a different case from PosId or VesId being null.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SphId", typeof(System.String), false, true, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SphId, 12, 0, 0);
			// Decimal with scale 2 and precision 18 leaves 18 − 2 = 16 digits before the point, so
			// the largest value is 9999999999999999.99. Input such as 12.345 carries one more
			// decimal place than the column declares.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsAncHrs", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsAncHrs, 0, 2, 18);
			// Single entries record precision 24 and scale 0. Unlike the decimal fields, they keep
			// no fixed number of decimal places, so a value such as 0.1 is stored only
			// approximately. Maintainers comparing these values for equality should allow for
			// that.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsBoilCons", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsBoilCons, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsCargo", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsCargo, 0, 0, 24);
			// SvsCertificateEedi uses the same decimal(18,2) shape as SvsAncHrs. Its values
			// therefore round-trip exactly to two decimal places, whereas the Single fields around
			// it do not.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsCertificateEedi", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsCertificateEedi, 0, 2, 18);
			// Audit user names are limited to 20 characters and are required, since the nullable
			// flag is false. FormVesselAllocationEntity below limits its CreatedBy to 12, so
			// values copied between the two may not fit.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsCreatedBy", typeof(System.String), false, false, false, false,  (int)SEEMPVoyageSummaryFieldIndex.SvsCreatedBy, 20, 0, 0);
			// A System.DateTime has no null state, which matches the false nullable flag. A
			// created-on value must therefore always be present for this entity.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)SEEMPVoyageSummaryFieldIndex.SvsCreatedOn, 0, 0, 0);
			// SvsDelete is a required Boolean that is not a key. It is just a stored flag, and
			// nothing in this metadata filters rows by it.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDelete", typeof(System.Boolean), false, false, false, false,  (int)SEEMPVoyageSummaryFieldIndex.SvsDelete, 0, 0, 0);
			// The Der fields from here down are all nullable Single with precision 24. Their Des
			// counterparts start at SvsDesAeutilise and mix Single and Decimal.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDerAeutilise", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDerAeutilise, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDerCo2", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDerCo2, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDerCo2Pm", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDerCo2Pm, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDerEeoi", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDerEeoi, 0, 0, 24);
			// SvsDerEl is Single while SvsDesEl, further down, is decimal(18,2). Code that pairs
			// the two must convert between float and decimal types.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDerEl", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDerEl, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDerMesfoc", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDerMesfoc, 0, 0, 24);
			// SvsDerShftUtilise, SvsDerSlip and SvsDerTrim keep the Single shape. Their Des
			// partners SvsDesShftUtilise, SvsDesSlip and SvsDesTrim are all decimal(18,2), so
			// arithmetic between pairs needs a cast.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDerShftUtilise", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDerShftUtilise, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDerSlip", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDerSlip, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDerSludge", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDerSludge, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDerTrim", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDerTrim, 0, 0, 24);
			// SvsDerTurbUtilise closes the Der block. Its Des partner, SvsDesTurbUtilise, is again
			// decimal(18,2), not Single.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDerTurbUtilise", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDerTurbUtilise, 0, 0, 24);
			// SvsDesAeutilise is decimal(18,2) even though its Der partner SvsDerAeutilise is
			// Single. Within the Des group, the type switches field by field.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDesAeutilise", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDesAeutilise, 0, 2, 18);
			// SvsDesCo2, SvsDesEeoi and SvsDesMesfoc stay Single like their Der partners. In these
			// three pairs, the two sides share a type.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDesCo2", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDesCo2, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDesEeoi", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDesEeoi, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDesEl", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDesEl, 0, 2, 18);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDesMesfoc", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDesMesfoc, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDesShftUtilise", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDesShftUtilise, 0, 2, 18);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDesSlip", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDesSlip, 0, 2, 18);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDesTrim", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDesTrim, 0, 2, 18);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsDesTurbUtilise", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsDesTurbUtilise, 0, 2, 18);
			// Scale 4 with precision 18 leaves 18 − 4 = 14 integer digits, so the largest value is
			// 99999999999999.9999. A value such as 1.23456 has five decimal places, one more than
			// this column declares.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsEmissionAsPerDist", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsEmissionAsPerDist, 0, 4, 18);
			// SvsId is the entity's only primary key: a required string of at most 12 characters.
			// Identity for this entity is the string, not Rowguid or any numeric value.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsId", typeof(System.String), true, false, false, false,  (int)SEEMPVoyageSummaryFieldIndex.SvsId, 12, 0, 0);
			// SvsShaftHrs, SvsSludge, SvsTurbHrs and SvsVoyHrs are nullable Single. SvsAncHrs, by
			// contrast, is decimal(18,2), so the hour fields do not all share one type.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsShaftHrs", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsShaftHrs, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsSludge", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsSludge, 0, 0, 24);
			// SvsSpeed is decimal(18,2), so a speed keeps two exact decimal places. For example,
			// 12.5 is stored as 12.50.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsSpeed, 0, 2, 18);
			// SvsTransportation shares the four-decimal shape of SvsEmissionAsPerDist: 14 integer
			// digits and 4 after the point.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsTransportation", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsTransportation, 0, 4, 18);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsTurbHrs", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsTurbHrs, 0, 0, 24);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsUpdatedBy", typeof(System.String), false, false, false, false,  (int)SEEMPVoyageSummaryFieldIndex.SvsUpdatedBy, 20, 0, 0);
			// Updated-on, like created-on, is a required DateTime, so every row of this entity
			// must carry both timestamps.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)SEEMPVoyageSummaryFieldIndex.SvsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsVoyHrs", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsVoyHrs, 0, 0, 24);
			// Wind direction and force use decimal(18,2). Nothing in this metadata bounds them to
			// a range of angles or scale steps; only digit counts are enforced.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsWndDir", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsWndDir, 0, 2, 18);
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "SvsWndFrce", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)SEEMPVoyageSummaryFieldIndex.SvsWndFrce, 0, 2, 18);
			// VesId is a foreign key that is nevertheless nullable, so a voyage summary may be
			// stored without a vessel. Code that loads the related vessel must handle the null
			// case.
			this.AddElementFieldInfo("SEEMPVoyageSummaryEntity", "VesId", typeof(System.String), false, true, false, true,  (int)SEEMPVoyageSummaryFieldIndex.VesId, 12, 0, 0);
		}
		#endregion
		#region VesselRightShipDataEntity

		/// <summary>
		/// Inits the VesselRightShipDataEntity's FieldInfo objects
		/// </summary>
		private void InitVesselRightShipDataEntityInfos()
		{
			// Binds "VesselRightShipDataEntity" to VesselRightShipDataFieldIndex. The eleven calls
			// that follow use the same string and cast their slots from that enum.
			this.AddFieldIndexEnumForElementName(typeof(VesselRightShipDataFieldIndex), "VesselRightShipDataEntity");
			// In this entity, CreatedBy and CreatedOn are nullable, unlike the required audit
			// fields of SEEMPVoyageSummaryEntity and CrewSafetyMomentEntity.
			this.AddElementFieldInfo("VesselRightShipDataEntity", "CreatedBy", typeof(System.String), false, false, false, true,  (int)VesselRightShipDataFieldIndex.CreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("VesselRightShipDataEntity", "CreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VesselRightShipDataFieldIndex.CreatedOn, 0, 0, 0);
			// A maximum length of 1 means Ghgrating holds at most one character. Longer input
			// exceeds the declared length.
			this.AddElementFieldInfo("VesselRightShipDataEntity", "Ghgrating", typeof(System.String), false, false, false, true,  (int)VesselRightShipDataFieldIndex.Ghgrating, 1, 0, 0);
			// Imo is a plain nullable string of at most 8 characters. It is not flagged as a key
			// of either kind, so the metadata sets up no relation through it.
			this.AddElementFieldInfo("VesselRightShipDataEntity", "Imo", typeof(System.String), false, false, false, true,  (int)VesselRightShipDataFieldIndex.Imo, 8, 0, 0);
			// PkRs is a required Int32, yet its primary-key flag is false. Precision 10 matches
			// the digit count of Int32.MaxValue, 2147483647.
			this.AddElementFieldInfo("VesselRightShipDataEntity", "PkRs", typeof(System.Int32), false, false, false, false,  (int)VesselRightShipDataFieldIndex.PkRs, 0, 0, 10);
			// RightShip is a nullable Double recorded with precision 38 and scale 0, so no fixed
			// number of decimal places is declared for it.
			this.AddElementFieldInfo("VesselRightShipDataEntity", "RightShip", typeof(System.Nullable<System.Double>), false, false, false, true,  (int)VesselRightShipDataFieldIndex.RightShip, 0, 0, 38);
			this.AddElementFieldInfo("VesselRightShipDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)VesselRightShipDataFieldIndex.Rowguid, 0, 0, 0);
			// VesId is again a nullable foreign key of length 12, the same shape as in
			// SEEMPVoyageSummaryEntity.
			this.AddElementFieldInfo("VesselRightShipDataEntity", "VesId", typeof(System.String), false, true, false, true,  (int)VesselRightShipDataFieldIndex.VesId, 12, 0, 0);
			// Vessel is a free-text nullable string of up to 100 characters, separate from the
			// VesId foreign key.
			this.AddElementFieldInfo("VesselRightShipDataEntity", "Vessel", typeof(System.String), false, false, false, true,  (int)VesselRightShipDataFieldIndex.Vessel, 100, 0, 0);
			// VrsId carries the primary-key flag for this entity, so records are identified by
			// this 12-character string rather than by PkRs.
			this.AddElementFieldInfo("VesselRightShipDataEntity", "VrsId", typeof(System.String), true, false, false, false,  (int)VesselRightShipDataFieldIndex.VrsId, 12, 0, 0);
			// YearMonth is a nullable DateTime. Nothing here restricts which day or time it holds.
			this.AddElementFieldInfo("VesselRightShipDataEntity", "YearMonth", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)VesselRightShipDataFieldIndex.YearMonth, 0, 0, 0);
		}
		#endregion
		#region FormEntity

		/// <summary>
		/// Inits the FormEntity's FieldInfo objects
		/// </summary>
		private void InitFormEntityInfos()
		{
			// Binds "FormEntity" to FormFieldIndex. The six field entries that follow share this
			// name.
			this.AddFieldIndexEnumForElementName(typeof(FormFieldIndex), "FormEntity");
			this.AddElementFieldInfo("FormEntity", "DateCreated", typeof(System.DateTime), false, false, false, false,  (int)FormFieldIndex.DateCreated, 0, 0, 0);
			// FormId is the key string. Several entities below hold a FormId foreign key of the
			// same 12-character shape.
			this.AddElementFieldInfo("FormEntity", "FormId", typeof(System.String), true, false, false, false,  (int)FormFieldIndex.FormId, 12, 0, 0);
			// IsActive and IsDeleted are two independent required Booleans. The metadata does not
			// tie one to the other, so any combination can be stored.
			this.AddElementFieldInfo("FormEntity", "IsActive", typeof(System.Boolean), false, false, false, false,  (int)FormFieldIndex.IsActive, 0, 0, 0);
			this.AddElementFieldInfo("FormEntity", "IsDeleted", typeof(System.Boolean), false, false, false, false,  (int)FormFieldIndex.IsDeleted, 0, 0, 0);
			// Name is required and limited to 150 characters, the same length as
			// FormTemplateEntity's Name.
			this.AddElementFieldInfo("FormEntity", "Name", typeof(System.String), false, false, false, false,  (int)FormFieldIndex.Name, 150, 0, 0);
			this.AddElementFieldInfo("FormEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
		#region FormAssignmentEntity

		/// <summary>
		/// Inits the FormAssignmentEntity's FieldInfo objects
		/// </summary>
		private void InitFormAssignmentEntityInfos()
		{
			// Binds "FormAssignmentEntity" to FormAssignmentFieldIndex for the seven entries that
			// follow.
			this.AddFieldIndexEnumForElementName(typeof(FormAssignmentFieldIndex), "FormAssignmentEntity");
			this.AddElementFieldInfo("FormAssignmentEntity", "AssignmentDate", typeof(System.DateTime), false, false, false, false,  (int)FormAssignmentFieldIndex.AssignmentDate, 0, 0, 0);
			this.AddElementFieldInfo("FormAssignmentEntity", "FormAssignmentId", typeof(System.String), true, false, false, false,  (int)FormAssignmentFieldIndex.FormAssignmentId, 12, 0, 0);
			// FormId here is a required foreign key, so every assignment must point at a form.
			this.AddElementFieldInfo("FormAssignmentEntity", "FormId", typeof(System.String), false, true, false, false,  (int)FormAssignmentFieldIndex.FormId, 12, 0, 0);
			// Isdeleted is a nullable Boolean here, so it can be true, false or null. In
			// FormTemplateEntity and the other form entities it is required.
			this.AddElementFieldInfo("FormAssignmentEntity", "Isdeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)FormAssignmentFieldIndex.Isdeleted, 0, 0, 0);
			// ParentId is nullable and not flagged as a foreign key. Unlike ParentTableId, it gets
			// no relation from this metadata.
			this.AddElementFieldInfo("FormAssignmentEntity", "ParentId", typeof(System.String), false, false, false, true,  (int)FormAssignmentFieldIndex.ParentId, 12, 0, 0);
			// ParentTableId is a required foreign key of length 12, so an assignment always names
			// a parent table even when ParentId is null.
			this.AddElementFieldInfo("FormAssignmentEntity", "ParentTableId", typeof(System.String), false, true, false, false,  (int)FormAssignmentFieldIndex.ParentTableId, 12, 0, 0);
			this.AddElementFieldInfo("FormAssignmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormAssignmentFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
		#region FormCategorisationEntity

		/// <summary>
		/// Inits the FormCategorisationEntity's FieldInfo objects
		/// </summary>
		private void InitFormCategorisationEntityInfos()
		{
			// Binds "FormCategorisationEntity" to FormCategorisationFieldIndex. This entity has
			// only four fields.
			this.AddFieldIndexEnumForElementName(typeof(FormCategorisationFieldIndex), "FormCategorisationEntity");
			this.AddElementFieldInfo("FormCategorisationEntity", "FormCategorisationId", typeof(System.String), true, false, false, false,  (int)FormCategorisationFieldIndex.FormCategorisationId, 12, 0, 0);
			// FormCategoryId and FormId are both required foreign keys. Apart from its own key and
			// Rowguid, the entity holds nothing but these two references.
			this.AddElementFieldInfo("FormCategorisationEntity", "FormCategoryId", typeof(System.String), false, true, false, false,  (int)FormCategorisationFieldIndex.FormCategoryId, 12, 0, 0);
			this.AddElementFieldInfo("FormCategorisationEntity", "FormId", typeof(System.String), false, true, false, false,  (int)FormCategorisationFieldIndex.FormId, 12, 0, 0);
			this.AddElementFieldInfo("FormCategorisationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormCategorisationFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
		#region FormCategoryEntity

		/// <summary>
		/// Inits the FormCategoryEntity's FieldInfo objects
		/// </summary>
		private void InitFormCategoryEntityInfos()
		{
			// Binds "FormCategoryEntity" to FormCategoryFieldIndex for the four entries that
			// follow.
			this.AddFieldIndexEnumForElementName(typeof(FormCategoryFieldIndex), "FormCategoryEntity");
			this.AddElementFieldInfo("FormCategoryEntity", "CategoryName", typeof(System.String), false, false, false, false,  (int)FormCategoryFieldIndex.CategoryName, 150, 0, 0);
			// DisplayName may be null while CategoryName is required. Code showing a label must
			// allow for a missing DisplayName.
			this.AddElementFieldInfo("FormCategoryEntity", "DisplayName", typeof(System.String), false, false, false, true,  (int)FormCategoryFieldIndex.DisplayName, 150, 0, 0);
			this.AddElementFieldInfo("FormCategoryEntity", "FormCategoryId", typeof(System.String), true, false, false, false,  (int)FormCategoryFieldIndex.FormCategoryId, 12, 0, 0);
			this.AddElementFieldInfo("FormCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormCategoryFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
		#region FormDataEntity

		/// <summary>
		/// Inits the FormDataEntity's FieldInfo objects
		/// </summary>
		private void InitFormDataEntityInfos()
		{
			// Binds "FormDataEntity" to FormDataFieldIndex for its six fields.
			this.AddFieldIndexEnumForElementName(typeof(FormDataFieldIndex), "FormDataEntity");
			// AssignmentId is a nullable foreign key, so a data row may exist without an
			// assignment.
			this.AddElementFieldInfo("FormDataEntity", "AssignmentId", typeof(System.String), false, true, false, true,  (int)FormDataFieldIndex.AssignmentId, 12, 0, 0);
			// FieldName is required and FieldValue is optional, both up to 500 characters. Every
			// value is held as a string, whatever its type in the form.
			this.AddElementFieldInfo("FormDataEntity", "FieldName", typeof(System.String), false, false, false, false,  (int)FormDataFieldIndex.FieldName, 500, 0, 0);
			this.AddElementFieldInfo("FormDataEntity", "FieldValue", typeof(System.String), false, false, false, true,  (int)FormDataFieldIndex.FieldValue, 500, 0, 0);
			this.AddElementFieldInfo("FormDataEntity", "FormDataId", typeof(System.String), true, false, false, false,  (int)FormDataFieldIndex.FormDataId, 12, 0, 0);
			this.AddElementFieldInfo("FormDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormDataFieldIndex.Rowguid, 0, 0, 0);
			// RowIndex is a nullable Int32 with precision 10, so rows without an index store null
			// rather than 0.
			this.AddElementFieldInfo("FormDataEntity", "RowIndex", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FormDataFieldIndex.RowIndex, 0, 0, 10);
		}
		#endregion
		#region FormGridLayoutEntity

		/// <summary>
		/// Inits the FormGridLayoutEntity's FieldInfo objects
		/// </summary>
		private void InitFormGridLayoutEntityInfos()
		{
			// Binds "FormGridLayoutEntity" to FormGridLayoutFieldIndex for the eight entries that
			// follow.
			this.AddFieldIndexEnumForElementName(typeof(FormGridLayoutFieldIndex), "FormGridLayoutEntity");
			this.AddElementFieldInfo("FormGridLayoutEntity", "AssignmentId", typeof(System.String), false, true, false, true,  (int)FormGridLayoutFieldIndex.AssignmentId, 12, 0, 0);
			// ColumnIndex is a required Int32. Precision 10 is the digit count of Int32.MaxValue.
			this.AddElementFieldInfo("FormGridLayoutEntity", "ColumnIndex", typeof(System.Int32), false, false, false, false,  (int)FormGridLayoutFieldIndex.ColumnIndex, 0, 0, 10);
			this.AddElementFieldInfo("FormGridLayoutEntity", "ColumnName", typeof(System.String), false, false, false, false,  (int)FormGridLayoutFieldIndex.ColumnName, 100, 0, 0);
			this.AddElementFieldInfo("FormGridLayoutEntity", "ColumnType", typeof(System.String), false, false, false, false,  (int)FormGridLayoutFieldIndex.ColumnType, 50, 0, 0);
			// FieldName is capped at 50 characters here, whereas FormDataEntity allows 500 for its
			// FieldName. A name longer than 50 fits one table but not the other.
			this.AddElementFieldInfo("FormGridLayoutEntity", "FieldName", typeof(System.String), false, false, false, false,  (int)FormGridLayoutFieldIndex.FieldName, 50, 0, 0);
			this.AddElementFieldInfo("FormGridLayoutEntity", "FormGridLayoutId", typeof(System.String), true, false, false, false,  (int)FormGridLayoutFieldIndex.FormGridLayoutId, 12, 0, 0);
			this.AddElementFieldInfo("FormGridLayoutEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormGridLayoutFieldIndex.Rowguid, 0, 0, 0);
			// Width is a required Double recorded with precision 38. Unlike the decimal columns,
			// it has no declared scale.
			this.AddElementFieldInfo("FormGridLayoutEntity", "Width", typeof(System.Double), false, false, false, false,  (int)FormGridLayoutFieldIndex.Width, 0, 0, 38);
		}
		#endregion
		#region FormGroupEntity

		/// <summary>
		/// Inits the FormGroupEntity's FieldInfo objects
		/// </summary>
		private void InitFormGroupEntityInfos()
		{
			// Binds "FormGroupEntity" to FormGroupFieldIndex for its five fields.
			this.AddFieldIndexEnumForElementName(typeof(FormGroupFieldIndex), "FormGroupEntity");
			this.AddElementFieldInfo("FormGroupEntity", "FormGroupId", typeof(System.String), true, false, false, false,  (int)FormGroupFieldIndex.FormGroupId, 12, 0, 0);
			this.AddElementFieldInfo("FormGroupEntity", "FormId", typeof(System.String), false, true, false, false,  (int)FormGroupFieldIndex.FormId, 12, 0, 0);
			// GroupingId is required but not flagged as a foreign key, so no relation is derived
			// from it.
			this.AddElementFieldInfo("FormGroupEntity", "GroupingId", typeof(System.String), false, false, false, false,  (int)FormGroupFieldIndex.GroupingId, 12, 0, 0);
			// GroupTableId is a nullable foreign key, so a group may exist without a group table.
			this.AddElementFieldInfo("FormGroupEntity", "GroupTableId", typeof(System.String), false, true, false, true,  (int)FormGroupFieldIndex.GroupTableId, 12, 0, 0);
			this.AddElementFieldInfo("FormGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormGroupFieldIndex.Rowguid, 0, 0, 0);
		}
		#endregion
		#region FormGroupTableEntity

		/// <summary>
		/// Inits the FormGroupTableEntity's FieldInfo objects
		/// </summary>
		private void InitFormGroupTableEntityInfos()
		{
			// Binds "FormGroupTableEntity" to FormGroupTableFieldIndex for its five fields.
			this.AddFieldIndexEnumForElementName(typeof(FormGroupTableFieldIndex), "FormGroupTableEntity");
			// DescriptorColumnName and DisplayName are optional, up to 150 characters each.
			// TableName, further down, is required and limited to 100.
			this.AddElementFieldInfo("FormGroupTableEntity", "DescriptorColumnName", typeof(System.String), false, false, false, true,  (int)FormGroupTableFieldIndex.DescriptorColumnName, 150, 0, 0);
			this.AddElementFieldInfo("FormGroupTableEntity", "DisplayName", typeof(System.String), false, false, false, true,  (int)FormGroupTableFieldIndex.DisplayName, 150, 0, 0);
			this.AddElementFieldInfo("FormGroupTableEntity", "GroupTableId", typeof(System.String), true, false, false, false,  (int)FormGroupTableFieldIndex.GroupTableId, 12, 0, 0);
			this.AddElementFieldInfo("FormGroupTableEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormGroupTableFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("FormGroupTableEntity", "TableName", typeof(System.String), false, false, false, false,  (int)FormGroupTableFieldIndex.TableName, 100, 0, 0);
		}
		#endregion
		#region FormParentTableEntity

		/// <summary>
		/// Inits the FormParentTableEntity's FieldInfo objects
		/// </summary>
		private void InitFormParentTableEntityInfos()
		{
			// Binds "FormParentTableEntity" to FormParentTableFieldIndex. This entity registers
			// just three fields.
			this.AddFieldIndexEnumForElementName(typeof(FormParentTableFieldIndex), "FormParentTableEntity");
			this.AddElementFieldInfo("FormParentTableEntity", "FormParentId", typeof(System.String), true, false, false, false,  (int)FormParentTableFieldIndex.FormParentId, 12, 0, 0);
			this.AddElementFieldInfo("FormParentTableEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormParentTableFieldIndex.Rowguid, 0, 0, 0);
			// TableName is required and limited to 100 characters, the same limit as in
			// FormGroupTableEntity.
			this.AddElementFieldInfo("FormParentTableEntity", "TableName", typeof(System.String), false, false, false, false,  (int)FormParentTableFieldIndex.TableName, 100, 0, 0);
		}
		#endregion
		#region FormTemplateEntity

		/// <summary>
		/// Inits the FormTemplateEntity's FieldInfo objects
		/// </summary>
		private void InitFormTemplateEntityInfos()
		{
			// Binds "FormTemplateEntity" to FormTemplateFieldIndex for the ten entries that
			// follow.
			this.AddFieldIndexEnumForElementName(typeof(FormTemplateFieldIndex), "FormTemplateEntity");
			this.AddElementFieldInfo("FormTemplateEntity", "DateCreated", typeof(System.DateTime), false, false, false, false,  (int)FormTemplateFieldIndex.DateCreated, 0, 0, 0);
			this.AddElementFieldInfo("FormTemplateEntity", "FormTemplateId", typeof(System.String), true, false, false, false,  (int)FormTemplateFieldIndex.FormTemplateId, 12, 0, 0);
			// Isdeleted is a required Boolean here, unlike the nullable Isdeleted of
			// FormAssignmentEntity.
			this.AddElementFieldInfo("FormTemplateEntity", "Isdeleted", typeof(System.Boolean), false, false, false, false,  (int)FormTemplateFieldIndex.Isdeleted, 0, 0, 0);
			// IsSplitVertically and IsTopLabel are nullable Booleans, so each has a third, unset
			// state.
			this.AddElementFieldInfo("FormTemplateEntity", "IsSplitVertically", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)FormTemplateFieldIndex.IsSplitVertically, 0, 0, 0);
			this.AddElementFieldInfo("FormTemplateEntity", "IsTopLabel", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)FormTemplateFieldIndex.IsTopLabel, 0, 0, 0);
			this.AddElementFieldInfo("FormTemplateEntity", "Name", typeof(System.String), false, false, false, false,  (int)FormTemplateFieldIndex.Name, 150, 0, 0);
			// NumberOfColumns and NumberOfRows are nullable Int32, so a template may leave its
			// grid size unset.
			this.AddElementFieldInfo("FormTemplateEntity", "NumberOfColumns", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FormTemplateFieldIndex.NumberOfColumns, 0, 0, 10);
			this.AddElementFieldInfo("FormTemplateEntity", "NumberOfRows", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FormTemplateFieldIndex.NumberOfRows, 0, 0, 10);
			this.AddElementFieldInfo("FormTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormTemplateFieldIndex.Rowguid, 0, 0, 0);
			// The maximum length 2147483647 equals Int32.MaxValue, the largest value the int
			// parameter can carry. In effect, no practical length limit is recorded for
			// TemplateXaml.
			this.AddElementFieldInfo("FormTemplateEntity", "TemplateXaml", typeof(System.String), false, false, false, false,  (int)FormTemplateFieldIndex.TemplateXaml, 2147483647, 0, 0);
		}
		#endregion
		#region FormTemplateArrangementEntity

		/// <summary>
		/// Inits the FormTemplateArrangementEntity's FieldInfo objects
		/// </summary>
		private void InitFormTemplateArrangementEntityInfos()
		{
			// Binds "FormTemplateArrangementEntity" to FormTemplateArrangementFieldIndex for its
			// five fields.
			this.AddFieldIndexEnumForElementName(typeof(FormTemplateArrangementFieldIndex), "FormTemplateArrangementEntity");
			// FormId and TemplateId are both required foreign keys, so each arrangement links
			// exactly one form to one template.
			this.AddElementFieldInfo("FormTemplateArrangementEntity", "FormId", typeof(System.String), false, true, false, false,  (int)FormTemplateArrangementFieldIndex.FormId, 12, 0, 0);
			this.AddElementFieldInfo("FormTemplateArrangementEntity", "FormTemplateArrangementId", typeof(System.String), true, false, false, false,  (int)FormTemplateArrangementFieldIndex.FormTemplateArrangementId, 12, 0, 0);
			this.AddElementFieldInfo("FormTemplateArrangementEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormTemplateArrangementFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("FormTemplateArrangementEntity", "TemplateId", typeof(System.String), false, true, false, false,  (int)FormTemplateArrangementFieldIndex.TemplateId, 12, 0, 0);
			// TemplateOrder is a Byte with precision 3, so it holds 0 to 255. A 256th position
			// does not fit.
			this.AddElementFieldInfo("FormTemplateArrangementEntity", "TemplateOrder", typeof(System.Byte), false, false, false, false,  (int)FormTemplateArrangementFieldIndex.TemplateOrder, 0, 0, 3);
		}
		#endregion
		#region FormTemplateControlEntity

		/// <summary>
		/// Inits the FormTemplateControlEntity's FieldInfo objects
		/// </summary>
		private void InitFormTemplateControlEntityInfos()
		{
			// Binds "FormTemplateControlEntity" to FormTemplateControlFieldIndex for the ten
			// entries that follow.
			this.AddFieldIndexEnumForElementName(typeof(FormTemplateControlFieldIndex), "FormTemplateControlEntity");
			this.AddElementFieldInfo("FormTemplateControlEntity", "ColumnIndex", typeof(System.Int32), false, false, false, false,  (int)FormTemplateControlFieldIndex.ColumnIndex, 0, 0, 10);
			// ColumnIndex, ColumnSpan and RowIndex are required Int32 values. Nothing here forbids
			// a zero or negative span.
			this.AddElementFieldInfo("FormTemplateControlEntity", "ColumnSpan", typeof(System.Int32), false, false, false, false,  (int)FormTemplateControlFieldIndex.ColumnSpan, 0, 0, 10);
			this.AddElementFieldInfo("FormTemplateControlEntity", "FormTemplateControlId", typeof(System.String), true, false, false, false,  (int)FormTemplateControlFieldIndex.FormTemplateControlId, 12, 0, 0);
			// FormTemplateId is a required foreign key, so each control belongs to a template.
			this.AddElementFieldInfo("FormTemplateControlEntity", "FormTemplateId", typeof(System.String), false, true, false, false,  (int)FormTemplateControlFieldIndex.FormTemplateId, 12, 0, 0);
			this.AddElementFieldInfo("FormTemplateControlEntity", "Isdeleted", typeof(System.Boolean), false, false, false, false,  (int)FormTemplateControlFieldIndex.Isdeleted, 0, 0, 0);
			this.AddElementFieldInfo("FormTemplateControlEntity", "IsRequired", typeof(System.Boolean), false, false, false, false,  (int)FormTemplateControlFieldIndex.IsRequired, 0, 0, 0);
			// Label and Name are required and capped at 250 characters, the same limits
			// FormTemplateControlsContentEntity uses.
			this.AddElementFieldInfo("FormTemplateControlEntity", "Label", typeof(System.String), false, false, false, false,  (int)FormTemplateControlFieldIndex.Label, 250, 0, 0);
			this.AddElementFieldInfo("FormTemplateControlEntity", "Name", typeof(System.String), false, false, false, false,  (int)FormTemplateControlFieldIndex.Name, 250, 0, 0);
			this.AddElementFieldInfo("FormTemplateControlEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormTemplateControlFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("FormTemplateControlEntity", "RowIndex", typeof(System.Int32), false, false, false, false,  (int)FormTemplateControlFieldIndex.RowIndex, 0, 0, 10);
		}
		#endregion
		#region FormTemplateControlsContentEntity

		/// <summary>
		/// Inits the FormTemplateControlsContentEntity's FieldInfo objects
		/// </summary>
		private void InitFormTemplateControlsContentEntityInfos()
		{
			// Binds "FormTemplateControlsContentEntity" to FormTemplateControlsContentFieldIndex
			// for its nine fields.
			this.AddFieldIndexEnumForElementName(typeof(FormTemplateControlsContentFieldIndex), "FormTemplateControlsContentEntity");
			// FormTemplateControlId is a nullable foreign key here, whereas in
			// FormTemplateControlEntity the same name is the required primary key.
			this.AddElementFieldInfo("FormTemplateControlsContentEntity", "FormTemplateControlId", typeof(System.String), false, true, false, true,  (int)FormTemplateControlsContentFieldIndex.FormTemplateControlId, 12, 0, 0);
			this.AddElementFieldInfo("FormTemplateControlsContentEntity", "FormTemplateControlsContentId", typeof(System.String), true, false, false, false,  (int)FormTemplateControlsContentFieldIndex.FormTemplateControlsContentId, 12, 0, 0);
			this.AddElementFieldInfo("FormTemplateControlsContentEntity", "Isdeleted", typeof(System.Boolean), false, false, false, false,  (int)FormTemplateControlsContentFieldIndex.Isdeleted, 0, 0, 0);
			this.AddElementFieldInfo("FormTemplateControlsContentEntity", "IsReadOnly", typeof(System.Boolean), false, false, false, false,  (int)FormTemplateControlsContentFieldIndex.IsReadOnly, 0, 0, 0);
			// ItemIndex is a required Int32, while RowIndex, further down, is nullable in this
			// entity but required in FormTemplateControlEntity.
			this.AddElementFieldInfo("FormTemplateControlsContentEntity", "ItemIndex", typeof(System.Int32), false, false, false, false,  (int)FormTemplateControlsContentFieldIndex.ItemIndex, 0, 0, 10);
			this.AddElementFieldInfo("FormTemplateControlsContentEntity", "Label", typeof(System.String), false, false, false, false,  (int)FormTemplateControlsContentFieldIndex.Label, 250, 0, 0);
			this.AddElementFieldInfo("FormTemplateControlsContentEntity", "Name", typeof(System.String), false, false, false, false,  (int)FormTemplateControlsContentFieldIndex.Name, 250, 0, 0);
			this.AddElementFieldInfo("FormTemplateControlsContentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormTemplateControlsContentFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("FormTemplateControlsContentEntity", "RowIndex", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FormTemplateControlsContentFieldIndex.RowIndex, 0, 0, 10);
		}
		#endregion
		#region FormVesselAllocationEntity

		/// <summary>
		/// Inits the FormVesselAllocationEntity's FieldInfo objects
		/// </summary>
		private void InitFormVesselAllocationEntityInfos()
		{
			// Binds "FormVesselAllocationEntity" to FormVesselAllocationFieldIndex for its seven
			// fields.
			this.AddFieldIndexEnumForElementName(typeof(FormVesselAllocationFieldIndex), "FormVesselAllocationEntity");
			// CreatedBy here is capped at 12 characters, not the 20 used by other audit fields in
			// this file. A 15-character user name fits elsewhere but not here.
			this.AddElementFieldInfo("FormVesselAllocationEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)FormVesselAllocationFieldIndex.CreatedBy, 12, 0, 0);
			this.AddElementFieldInfo("FormVesselAllocationEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FormVesselAllocationFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FormVesselAllocationEntity", "FormId", typeof(System.String), false, true, false, false,  (int)FormVesselAllocationFieldIndex.FormId, 12, 0, 0);
			this.AddElementFieldInfo("FormVesselAllocationEntity", "FormVesselAllocationId", typeof(System.String), true, false, false, false,  (int)FormVesselAllocationFieldIndex.FormVesselAllocationId, 12, 0, 0);
			this.AddElementFieldInfo("FormVesselAllocationEntity", "Isdeleted", typeof(System.Boolean), false, false, false, false,  (int)FormVesselAllocationFieldIndex.Isdeleted, 0, 0, 0);
			this.AddElementFieldInfo("FormVesselAllocationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FormVesselAllocationFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a required foreign key in this entity, but nullable in
			// SEEMPVoyageSummaryEntity and VesselRightShipDataEntity.
			this.AddElementFieldInfo("FormVesselAllocationEntity", "VesId", typeof(System.String), false, true, false, false,  (int)FormVesselAllocationFieldIndex.VesId, 12, 0, 0);
		}
		#endregion
		#region CrewSafetyMomentEntity

		/// <summary>
		/// Inits the CrewSafetyMomentEntity's FieldInfo objects
		/// </summary>
		private void InitCrewSafetyMomentEntityInfos()
		{
			// Binds "CrewSafetyMomentEntity" to CrewSafetyMomentFieldIndex for the seventeen
			// entries that follow.
			this.AddFieldIndexEnumForElementName(typeof(CrewSafetyMomentFieldIndex), "CrewSafetyMomentEntity");
			// ActionDescription and Observation are optional text fields capped at 4000
			// characters, the longest bounded strings in this file.
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "ActionDescription", typeof(System.String), false, false, false, true,  (int)CrewSafetyMomentFieldIndex.ActionDescription, 4000, 0, 0);
			// CmsIsAnonymousSubmission is a nullable Boolean, so callers must handle null as well
			// as true and false.
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "CmsIsAnonymousSubmission", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)CrewSafetyMomentFieldIndex.CmsIsAnonymousSubmission, 0, 0, 0);
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewSafetyMomentFieldIndex.CreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewSafetyMomentFieldIndex.CreatedOn, 0, 0, 0);
			// CrwId and VesselId are nullable foreign keys, so a record may name neither crew nor
			// vessel.
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "CrwId", typeof(System.String), false, true, false, true,  (int)CrewSafetyMomentFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "Date", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)CrewSafetyMomentFieldIndex.Date, 0, 0, 0);
			// Id is the primary key: a required 12-character string, like the other entities'
			// keys.
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewSafetyMomentFieldIndex.Id, 12, 0, 0);
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "IsCancelled", typeof(System.Boolean), false, false, false, false,  (int)CrewSafetyMomentFieldIndex.IsCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "Observation", typeof(System.String), false, false, false, true,  (int)CrewSafetyMomentFieldIndex.Observation, 4000, 0, 0);
			// Place is a nullable Int32 rather than text, so a place is stored as a number, and
			// null when absent.
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "Place", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)CrewSafetyMomentFieldIndex.Place, 0, 0, 10);
			// ReportTypeId is the only required foreign key in this entity, so every record must
			// name a report type.
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "ReportTypeId", typeof(System.String), false, true, false, false,  (int)CrewSafetyMomentFieldIndex.ReportTypeId, 12, 0, 0);
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "ReviewedBy", typeof(System.String), false, false, false, true,  (int)CrewSafetyMomentFieldIndex.ReviewedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewSafetyMomentFieldIndex.Rowguid, 0, 0, 0);
			// Status is a required Int32 with no declared range, so any Int32 value can be stored.
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "Status", typeof(System.Int32), false, false, false, false,  (int)CrewSafetyMomentFieldIndex.Status, 0, 0, 10);
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "UpdatedBy", typeof(System.String), false, false, false, false,  (int)CrewSafetyMomentFieldIndex.UpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CrewSafetyMomentFieldIndex.UpdatedOn, 0, 0, 0);
			// VesselId is spelled out in full here, whereas the other entities call their vessel
			// foreign key VesId, so name-based mapping between them will not line up.
			this.AddElementFieldInfo("CrewSafetyMomentEntity", "VesselId", typeof(System.String), false, true, false, true,  (int)CrewSafetyMomentFieldIndex.VesselId, 12, 0, 0);
		}
		#endregion
	}
}
