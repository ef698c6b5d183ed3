/*
 * Registers per-field metadata for twelve entities with the field-info store kept by
 * FieldInfoProviderBase: four VesInspection/VESInspection entities, five Vpq/VPQ entities and
 * three Jsa entities. Each private Init method first links the entity's FieldIndex enum to its
 * element name string, then makes one AddElementFieldInfo call per field. Each call passes the
 * field's .NET type, the primary-key, foreign-key, read-only and nullable flags, its field index,
 * maximum length, scale and precision. In every method the fields are listed in alphabetical order
 * of name and indexed from 0 without gaps, and no field in this file is flagged read-only.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses 
{
	/// <summary>
	/// This class is used to collect the information of the fields of the various elements in this assembly.
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase 
	{

		#region InitClass
		
		/// <summary>
		/// Describes VesInspectionOfficeReviewerEntity as eleven fields, indexes 0 through 10, with
		/// VorId as its only primary-key field.
		/// </summary>
		private void InitVesInspectionOfficeReviewerEntityInfos()
		{
			// This runs before the field rows and names the enum whose members the indexes 0 to 10
			// below refer to. Adding, removing or renaming a field means renumbering the following
			// rows so they still match that enum.
			AddFieldIndexEnumForElementName(typeof(VesInspectionOfficeReviewerFieldIndex), "VesInspectionOfficeReviewerEntity");
			// The four booleans are, in order, isPrimaryKey, isForeignKey, isReadOnly and
			// isNullable, followed by field index, max length, scale and precision. Here
			// RoleIdentifier is a nullable foreign-key string at index 0 with at most 20
			// characters, and scale and precision are 0 because it is not numeric.
			AddElementFieldInfo("VesInspectionOfficeReviewerEntity", "RoleIdentifier", typeof(System.String), false, true, false, true, 0, 20, 0, 0);
			// Types that have no length, such as Guid, DateTime and Boolean, pass 0 as max length.
			// This Rowguid is non-nullable.
			AddElementFieldInfo("VesInspectionOfficeReviewerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 1, 0, 0, 0);
			AddElementFieldInfo("VesInspectionOfficeReviewerEntity", "UsrIdReviewer", typeof(System.String), false, true, false, true, 2, 20, 0, 0);
			AddElementFieldInfo("VesInspectionOfficeReviewerEntity", "VorCreatedBy", typeof(System.String), false, false, false, false, 3, 20, 0, 0);
			AddElementFieldInfo("VesInspectionOfficeReviewerEntity", "VorCreatedOn", typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
			AddElementFieldInfo("VesInspectionOfficeReviewerEntity", "VorDeleted", typeof(System.Boolean), false, false, false, false, 5, 0, 0, 0);
			// The only row in this method whose first boolean is true; as the primary key it is
			// non-nullable and capped at 12 characters.
			AddElementFieldInfo("VesInspectionOfficeReviewerEntity", "VorId", typeof(System.String), true, false, false, false, 6, 12, 0, 0);
			// 2147483647 equals int.MaxValue, the largest length the int parameter can carry; the
			// other unbounded text fields in this file use the same value.
			AddElementFieldInfo("VesInspectionOfficeReviewerEntity", "VorRemark", typeof(System.String), false, false, false, true, 7, 2147483647, 0, 0);
			AddElementFieldInfo("VesInspectionOfficeReviewerEntity", "VorUpdatedBy", typeof(System.String), false, false, false, false, 8, 20, 0, 0);
			AddElementFieldInfo("VesInspectionOfficeReviewerEntity", "VorUpdatedOn", typeof(System.DateTime), false, false, false, false, 9, 0, 0, 0);
			// VstId is non-nullable with 12 characters but, unlike RoleIdentifier and
			// UsrIdReviewer, is not flagged as a foreign key.
			AddElementFieldInfo("VesInspectionOfficeReviewerEntity", "VstId", typeof(System.String), false, false, false, false, 10, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes VesInspectionSectionEntity as 23 fields, indexes 0 through 22, with primary
		/// key VisId at index 15 and eight fields flagged as foreign keys.
		/// </summary>
		private void InitVesInspectionSectionEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesInspectionSectionFieldIndex), "VesInspectionSectionEntity");
			AddElementFieldInfo("VesInspectionSectionEntity", "IalIdConductInspection", typeof(System.String), false, true, false, true, 0, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "PgrId", typeof(System.String), false, true, false, true, 1, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "PtrId", typeof(System.String), false, true, false, true, 2, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 3, 0, 0, 0);
			// A Decimal with scale 2 and precision 10 leaves 8 digits before the point, so
			// 12345678.99 fits but 123456789.00 does not. This field is distinct from
			// SclIdConditonRating at index 5, which is a nullable 12-character foreign-key string;
			// each name string is used exactly as written.
			AddElementFieldInfo("VesInspectionSectionEntity", "SclIdConditionalRating", typeof(Nullable<System.Decimal>), false, false, false, true, 4, 0, 2, 10);
			AddElementFieldInfo("VesInspectionSectionEntity", "SclIdConditonRating", typeof(System.String), false, true, false, true, 5, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "SclIdOperationalRating", typeof(Nullable<System.Decimal>), false, false, false, true, 6, 0, 2, 10);
			AddElementFieldInfo("VesInspectionSectionEntity", "SclIdPerformanceRating", typeof(System.String), false, true, false, true, 7, 12, 0, 0);
			// SecId is the only foreign key in this entity that is non-nullable; every other
			// foreign-key row here passes true for isNullable.
			AddElementFieldInfo("VesInspectionSectionEntity", "SecId", typeof(System.String), false, true, false, false, 8, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "SyaId", typeof(System.String), false, true, false, true, 9, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "VisAppRefId", typeof(Nullable<System.Guid>), false, false, false, true, 10, 0, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "VisCouldNotInspect", typeof(Nullable<System.Boolean>), false, false, false, true, 11, 0, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "VisCreatedBy", typeof(System.String), false, false, false, true, 12, 20, 0, 0);
			// Unlike the reviewer entity, this entity's created/updated columns are nullable, so
			// the date uses Nullable<DateTime> to match the isNullable flag.
			AddElementFieldInfo("VesInspectionSectionEntity", "VisCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 13, 0, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "VisDeleted", typeof(System.Boolean), false, false, false, false, 14, 0, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "VisId", typeof(System.String), true, false, false, false, 15, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "VisIdParent", typeof(System.String), false, true, false, true, 16, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "VisRemark", typeof(System.String), false, false, false, true, 17, 2147483647, 0, 0);
			// Precision 9 with scale 2 allows at most 7 integer digits, so the largest value is
			// 9999999.99.
			AddElementFieldInfo("VesInspectionSectionEntity", "VisRiskRatingValue", typeof(Nullable<System.Decimal>), false, false, false, true, 18, 0, 2, 9);
			// Precision 18 with scale 2 leaves 16 integer digits. The same pairing is used for
			// VsdNumericAnswer, VsdSequence and ItrValue below.
			AddElementFieldInfo("VesInspectionSectionEntity", "VisSequence", typeof(Nullable<System.Decimal>), false, false, false, true, 19, 0, 2, 18);
			AddElementFieldInfo("VesInspectionSectionEntity", "VisUpdatedBy", typeof(System.String), false, false, false, true, 20, 20, 0, 0);
			AddElementFieldInfo("VesInspectionSectionEntity", "VisUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 21, 0, 0, 0);
			// VstId is again a non-nullable 12-character string that is not flagged as a foreign
			// key, matching the reviewer entity's row.
			AddElementFieldInfo("VesInspectionSectionEntity", "VstId", typeof(System.String), false, false, false, false, 22, 12, 0, 0);
		}
		
		/// <summary>
		/// Describes VesInspectionSectionDetailEntity as 21 fields, indexes 0 through 20, with
		/// primary key VsdId at index 14.
		/// </summary>
		private void InitVesInspectionSectionDetailEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VesInspectionSectionDetailFieldIndex), "VesInspectionSectionDetailEntity");
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "IalIdQuestionType", typeof(System.String), false, true, false, true, 0, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "IalIdType", typeof(System.String), false, true, false, true, 1, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 2, 0, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "SclIdConditonRating", typeof(System.String), false, true, false, true, 3, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "SdlId", typeof(System.String), false, true, false, true, 4, 12, 0, 0);
			// VisId has the same name and 12-character length as VesInspectionSectionEntity's
			// primary key. Here it is registered as a non-nullable foreign key, the only
			// non-nullable one in this entity.
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VisId", typeof(System.String), false, true, false, false, 5, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdAppRefId", typeof(Nullable<System.Guid>), false, false, false, true, 6, 0, 0, 0);
			// VsdBoleanAnswer is one of four nullable answer columns, the others being
			// VsdDateAnswer, VsdNumericAnswer and VsdTextAnswer, each typed for its kind of
			// answer. The name string keeps its spelling as written.
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdBoleanAnswer", typeof(Nullable<System.Boolean>), false, false, false, true, 7, 0, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdComment", typeof(System.String), false, false, false, true, 8, 2147483647, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdCreatedBy", typeof(System.String), false, false, false, true, 9, 20, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 10, 0, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdDateAnswer", typeof(Nullable<System.DateTime>), false, false, false, true, 11, 0, 0, 0);
			// Unlike VisDeleted and VorDeleted, this deleted flag is a Nullable<Boolean>, so a row
			// may carry no value for it.
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, 12, 0, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdDescription", typeof(System.String), false, false, false, true, 13, 2147483647, 0, 0);
			// Primary key VsdId sits at index 14 because of alphabetical order, not first; the
			// index, not the position of the key, is what ties it to the enum member.
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdId", typeof(System.String), true, false, false, false, 14, 12, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdNumericAnswer", typeof(Nullable<System.Decimal>), false, false, false, true, 15, 0, 2, 18);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdQuestionReferenceNumber", typeof(System.String), false, false, false, true, 16, 20, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdSequence", typeof(Nullable<System.Decimal>), false, false, false, true, 17, 0, 2, 18);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdTextAnswer", typeof(System.String), false, false, false, true, 18, 2147483647, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdUpdatedBy", typeof(System.String), false, false, false, true, 19, 20, 0, 0);
			AddElementFieldInfo("VesInspectionSectionDetailEntity", "VsdUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, 20, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes VESInspectionTypeRestrictionEntity as 16 fields, indexes 0 through 15, with
		/// primary key ItrId at index 6. The upper-case VES prefix must appear exactly the same in
		/// the enum type and in every element name string below.
		/// </summary>
		private void InitVESInspectionTypeRestrictionEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VESInspectionTypeRestrictionFieldIndex), "VESInspectionTypeRestrictionEntity");
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "IalIdMathematicalOperator", typeof(System.String), false, true, false, true, 0, 12, 0, 0);
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "IalIdRestrictionType", typeof(System.String), false, true, false, true, 1, 12, 0, 0);
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "ItrCreatedBy", typeof(System.String), false, false, false, false, 2, 20, 0, 0);
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "ItrCreatedOn", typeof(System.DateTime), false, false, false, false, 3, 0, 0, 0);
			// ItrDate is nullable while the ItrCreatedOn and ItrUpdatedOn audit dates are not.
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "ItrDate", typeof(Nullable<System.DateTime>), false, false, false, true, 4, 0, 0, 0);
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "ItrDeleted", typeof(System.Boolean), false, false, false, false, 5, 0, 0, 0);
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "ItrId", typeof(System.String), true, false, false, false, 6, 12, 0, 0);
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "ItrUpdatedBy", typeof(System.String), false, false, false, false, 7, 20, 0, 0);
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "ItrUpdatedOn", typeof(System.DateTime), false, false, false, false, 8, 0, 0, 0);
			// ItrValue, ItrValueBit and ItrValueText are three nullable value columns of decimal,
			// boolean and unbounded text type.
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "ItrValue", typeof(Nullable<System.Decimal>), false, false, false, true, 9, 0, 2, 18);
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "ItrValueBit", typeof(Nullable<System.Boolean>), false, false, false, true, 10, 0, 0, 0);
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "ItrValueText", typeof(System.String), false, false, false, true, 11, 2147483647, 0, 0);
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 12, 0, 0, 0);
			// VgtId and VrpId allow at most 2 characters and VtyId at most 6. VrpId is the only
			// foreign key here that is non-nullable.
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "VgtId", typeof(System.String), false, true, false, true, 13, 2, 0, 0);
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "VrpId", typeof(System.String), false, true, false, false, 14, 2, 0, 0);
			AddElementFieldInfo("VESInspectionTypeRestrictionEntity", "VtyId", typeof(System.String), false, true, false, true, 15, 6, 0, 0);
		}
		
		/// <summary>
		/// Describes VpqQuestionEntity as 22 fields, indexes 0 through 21, with primary key ViqId
		/// at index 11. Its Rowguid is nullable, unlike the VesInspection entities above.
		/// </summary>
		private void InitVpqQuestionEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VpqQuestionFieldIndex), "VpqQuestionEntity");
			AddElementFieldInfo("VpqQuestionEntity", "IsApplicableForAll", typeof(Nullable<System.Boolean>), false, false, false, true, 0, 0, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "NtyId", typeof(System.String), false, true, false, true, 1, 6, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "RitId", typeof(System.String), false, true, false, true, 2, 12, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, 3, 0, 0, 0);
			// Int32 fields pass precision 10 and length 0, since int.MaxValue, 2147483647, has ten
			// digits. The same holds for ViqQuestionNo, ViqQuestionPart, ViqScore and the other
			// Int32 fields in this file.
			AddElementFieldInfo("VpqQuestionEntity", "ViqChapter", typeof(Nullable<System.Int32>), false, false, false, true, 4, 0, 0, 10);
			// Text limits differ by field: ViqDescription up to 2000 characters, ViqQuestionText
			// 250, ViqTmsakpi 60, and ViqType and ViqVersion 10 each.
			AddElementFieldInfo("VpqQuestionEntity", "ViqDescription", typeof(System.String), false, false, false, true, 5, 2000, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "ViqHighRiskChapter5", typeof(Nullable<System.Boolean>), false, false, false, true, 6, 0, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "ViqHighRiskChem", typeof(Nullable<System.Boolean>), false, false, false, true, 7, 0, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "ViqHighRiskLng", typeof(Nullable<System.Boolean>), false, false, false, true, 8, 0, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "ViqHighRiskLpg", typeof(Nullable<System.Boolean>), false, false, false, true, 9, 0, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "ViqHighRiskOil", typeof(Nullable<System.Boolean>), false, false, false, true, 10, 0, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "ViqId", typeof(System.String), true, false, false, false, 11, 12, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "ViqIncludeInStats", typeof(Nullable<System.Boolean>), false, false, false, true, 12, 0, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "ViqQuestionNo", typeof(Nullable<System.Int32>), false, false, false, true, 13, 0, 0, 10);
			// ViqQuestionNum is the one non-nullable non-key field in this entity, a string of up
			// to 50 characters, separate from the nullable Int32 ViqQuestionNo.
			AddElementFieldInfo("VpqQuestionEntity", "ViqQuestionNum", typeof(System.String), false, false, false, false, 14, 50, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "ViqQuestionPart", typeof(Nullable<System.Int32>), false, false, false, true, 15, 0, 0, 10);
			AddElementFieldInfo("VpqQuestionEntity", "ViqQuestionText", typeof(System.String), false, false, false, true, 16, 250, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "ViqScore", typeof(Nullable<System.Int32>), false, false, false, true, 17, 0, 0, 10);
			AddElementFieldInfo("VpqQuestionEntity", "ViqTmsakpi", typeof(System.String), false, false, false, true, 18, 60, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "ViqType", typeof(System.String), false, false, false, true, 19, 10, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "ViqVersion", typeof(System.String), false, false, false, true, 20, 10, 0, 0);
			AddElementFieldInfo("VpqQuestionEntity", "VpqIsDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, 21, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes VpqRiskRatingEntity as eight fields, indexes 0 through 7, with primary key
		/// RitId at index 2.
		/// </summary>
		private void InitVpqRiskRatingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VpqRiskRatingFieldIndex), "VpqRiskRatingEntity");
			AddElementFieldInfo("VpqRiskRatingEntity", "RitAction", typeof(System.String), false, false, false, true, 0, 500, 0, 0);
			AddElementFieldInfo("VpqRiskRatingEntity", "RitAdjustment", typeof(System.String), false, false, false, true, 1, 500, 0, 0);
			AddElementFieldInfo("VpqRiskRatingEntity", "RitId", typeof(System.String), true, false, false, false, 2, 12, 0, 0);
			// RitRangeend comes before RitRangestart only because of alphabetical order; both are
			// non-nullable Int32 values with precision 10.
			AddElementFieldInfo("VpqRiskRatingEntity", "RitRangeend", typeof(System.Int32), false, false, false, false, 3, 0, 0, 10);
			AddElementFieldInfo("VpqRiskRatingEntity", "RitRangestart", typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
			// RitRating is a required string of up to 50 characters, while RitAction and
			// RitAdjustment are optional 500-character strings.
			AddElementFieldInfo("VpqRiskRatingEntity", "RitRating", typeof(System.String), false, false, false, false, 5, 50, 0, 0);
			AddElementFieldInfo("VpqRiskRatingEntity", "RitType", typeof(System.String), false, false, false, true, 6, 250, 0, 0);
			AddElementFieldInfo("VpqRiskRatingEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, 7, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes VpqRiskRatingAdjustmentEntity as six fields, indexes 0 through 5, with primary
		/// key RiaId at index 2.
		/// </summary>
		private void InitVpqRiskRatingAdjustmentEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VpqRiskRatingAdjustmentFieldIndex), "VpqRiskRatingAdjustmentEntity");
			AddElementFieldInfo("VpqRiskRatingAdjustmentEntity", "RiaAdjustment", typeof(System.String), false, false, false, false, 0, 12, 0, 0);
			AddElementFieldInfo("VpqRiskRatingAdjustmentEntity", "RiaFindings", typeof(Nullable<System.Int32>), false, false, false, true, 1, 0, 0, 10);
			AddElementFieldInfo("VpqRiskRatingAdjustmentEntity", "RiaId", typeof(System.String), true, false, false, false, 2, 12, 0, 0);
			AddElementFieldInfo("VpqRiskRatingAdjustmentEntity", "RiaSectionscore", typeof(Nullable<System.Int32>), false, false, false, true, 3, 0, 0, 10);
			// RitId matches the name and length of VpqRiskRatingEntity's key and is non-nullable,
			// but its foreign-key flag is false.
			AddElementFieldInfo("VpqRiskRatingAdjustmentEntity", "RitId", typeof(System.String), false, false, false, false, 4, 12, 0, 0);
			AddElementFieldInfo("VpqRiskRatingAdjustmentEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, 5, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes VpqRiskRatingsResponEntity as four fields, indexes 0 through 3, with primary
		/// key RipId at index 0.
		/// </summary>
		private void InitVpqRiskRatingsResponEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VpqRiskRatingsResponFieldIndex), "VpqRiskRatingsResponEntity");
			AddElementFieldInfo("VpqRiskRatingsResponEntity", "RipId", typeof(System.String), true, false, false, false, 0, 12, 0, 0);
			AddElementFieldInfo("VpqRiskRatingsResponEntity", "RitId", typeof(System.String), false, false, false, false, 1, 12, 0, 0);
			// RoleIdentifier is capped at 12 characters here, against 20 in the reviewer and audit
			// log entities, and is not flagged as a foreign key.
			AddElementFieldInfo("VpqRiskRatingsResponEntity", "RoleIdentifier", typeof(System.String), false, false, false, false, 2, 12, 0, 0);
			AddElementFieldInfo("VpqRiskRatingsResponEntity", "Rowguid", typeof(Nullable<System.Guid>), false, false, false, true, 3, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes VPQVesTypeQuestionMappingEntity as ten fields, indexes 0 through 9, with
		/// primary key VqmId at index 6.
		/// </summary>
		private void InitVPQVesTypeQuestionMappingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(VPQVesTypeQuestionMappingFieldIndex), "VPQVesTypeQuestionMappingEntity");
			AddElementFieldInfo("VPQVesTypeQuestionMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 0, 0, 0, 0);
			// VgtId (2 characters), ViqId (12) and VtyId (6) are nullable foreign keys whose
			// lengths match the same-named fields in VESInspectionTypeRestrictionEntity and
			// VpqQuestionEntity.
			AddElementFieldInfo("VPQVesTypeQuestionMappingEntity", "VgtId", typeof(System.String), false, true, false, true, 1, 2, 0, 0);
			AddElementFieldInfo("VPQVesTypeQuestionMappingEntity", "ViqId", typeof(System.String), false, true, false, true, 2, 12, 0, 0);
			AddElementFieldInfo("VPQVesTypeQuestionMappingEntity", "VqmCreatedBy", typeof(System.String), false, false, false, false, 3, 20, 0, 0);
			AddElementFieldInfo("VPQVesTypeQuestionMappingEntity", "VqmCreatedOn", typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
			// VqmDeleted is nullable while the created and updated columns around it are required.
			AddElementFieldInfo("VPQVesTypeQuestionMappingEntity", "VqmDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, 5, 0, 0, 0);
			AddElementFieldInfo("VPQVesTypeQuestionMappingEntity", "VqmId", typeof(System.String), true, false, false, false, 6, 12, 0, 0);
			AddElementFieldInfo("VPQVesTypeQuestionMappingEntity", "VqmUpdatedBy", typeof(System.String), false, false, false, false, 7, 20, 0, 0);
			AddElementFieldInfo("VPQVesTypeQuestionMappingEntity", "VqmUpdatedOn", typeof(System.DateTime), false, false, false, false, 8, 0, 0, 0);
			AddElementFieldInfo("VPQVesTypeQuestionMappingEntity", "VtyId", typeof(System.String), false, true, false, true, 9, 6, 0, 0);
		}
		
		/// <summary>
		/// Describes JsaAttributeDetailEntity as thirteen fields, indexes 0 through 12, with
		/// primary key JadId at index 1.
		/// </summary>
		private void InitJsaAttributeDetailEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(JsaAttributeDetailFieldIndex), "JsaAttributeDetailEntity");
			AddElementFieldInfo("JsaAttributeDetailEntity", "JadDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, 0, 0, 0, 0);
			AddElementFieldInfo("JsaAttributeDetailEntity", "JadId", typeof(System.String), true, false, false, false, 1, 12, 0, 0);
			AddElementFieldInfo("JsaAttributeDetailEntity", "JadOther", typeof(System.String), false, false, false, true, 2, 2000, 0, 0);
			AddElementFieldInfo("JsaAttributeDetailEntity", "JadPermitNumber", typeof(System.String), false, false, false, true, 3, 100, 0, 0);
			AddElementFieldInfo("JsaAttributeDetailEntity", "JadPermitRequestDateTime", typeof(Nullable<System.DateTime>), false, false, false, true, 4, 0, 0, 0);
			AddElementFieldInfo("JsaAttributeDetailEntity", "JadUpdatedBy", typeof(System.String), false, false, false, false, 5, 20, 0, 0);
			AddElementFieldInfo("JsaAttributeDetailEntity", "JadUpdatedOn", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
			// JadUpdatedSite holds at most one character; the same limit applies to
			// JslUpdatedSite.
			AddElementFieldInfo("JsaAttributeDetailEntity", "JadUpdatedSite", typeof(System.String), false, false, false, true, 7, 1, 0, 0);
			AddElementFieldInfo("JsaAttributeDetailEntity", "JadValidityFromDateTime", typeof(Nullable<System.DateTime>), false, false, false, true, 8, 0, 0, 0);
			AddElementFieldInfo("JsaAttributeDetailEntity", "JadValidityToDateTime", typeof(Nullable<System.DateTime>), false, false, false, true, 9, 0, 0, 0);
			// JjdId and JslId are nullable 12-character foreign keys; JslId shares its name with
			// JsaAttributeLookupEntity's primary key.
			AddElementFieldInfo("JsaAttributeDetailEntity", "JjdId", typeof(System.String), false, true, false, true, 10, 12, 0, 0);
			AddElementFieldInfo("JsaAttributeDetailEntity", "JslId", typeof(System.String), false, true, false, true, 11, 12, 0, 0);
			AddElementFieldInfo("JsaAttributeDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 12, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes JsaAttributeLookupEntity as eleven fields, indexes 0 through 10, with primary
		/// key JslId at index 2.
		/// </summary>
		private void InitJsaAttributeLookupEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(JsaAttributeLookupFieldIndex), "JsaAttributeLookupEntity");
			AddElementFieldInfo("JsaAttributeLookupEntity", "JslDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, 0, 0, 0, 0);
			AddElementFieldInfo("JsaAttributeLookupEntity", "JslDescription", typeof(System.String), false, false, false, true, 1, 500, 0, 0);
			AddElementFieldInfo("JsaAttributeLookupEntity", "JslId", typeof(System.String), true, false, false, false, 2, 12, 0, 0);
			AddElementFieldInfo("JsaAttributeLookupEntity", "JslLookupCode", typeof(System.String), false, false, false, true, 3, 200, 0, 0);
			AddElementFieldInfo("JsaAttributeLookupEntity", "JslName", typeof(System.String), false, false, false, true, 4, 200, 0, 0);
			// JslParam1 is unbounded text, since its length is int.MaxValue, while JslLookupCode
			// and JslName stop at 200 characters.
			AddElementFieldInfo("JsaAttributeLookupEntity", "JslParam1", typeof(System.String), false, false, false, true, 5, 2147483647, 0, 0);
			AddElementFieldInfo("JsaAttributeLookupEntity", "JslSortOrder", typeof(Nullable<System.Int32>), false, false, false, true, 6, 0, 0, 10);
			AddElementFieldInfo("JsaAttributeLookupEntity", "JslUpdatedBy", typeof(System.String), false, false, false, false, 7, 20, 0, 0);
			AddElementFieldInfo("JsaAttributeLookupEntity", "JslUpdatedOn", typeof(System.DateTime), false, false, false, false, 8, 0, 0, 0);
			AddElementFieldInfo("JsaAttributeLookupEntity", "JslUpdatedSite", typeof(System.String), false, false, false, true, 9, 1, 0, 0);
			AddElementFieldInfo("JsaAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 10, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes JsaAuditEventLogEntity as sixteen fields, indexes 0 through 15, with primary
		/// key JaeId at index 5.
		/// </summary>
		private void InitJsaAuditEventLogEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(JsaAuditEventLogFieldIndex), "JsaAuditEventLogEntity");
			// AppId is an optional 12-character string that, unlike JetId and JjdId, is not
			// flagged as a foreign key.
			AddElementFieldInfo("JsaAuditEventLogEntity", "AppId", typeof(System.String), false, false, false, true, 0, 12, 0, 0);
			AddElementFieldInfo("JsaAuditEventLogEntity", "JaeComment", typeof(System.String), false, false, false, true, 1, 2147483647, 0, 0);
			AddElementFieldInfo("JsaAuditEventLogEntity", "JaeCreatedBy", typeof(System.String), false, false, false, false, 2, 20, 0, 0);
			AddElementFieldInfo("JsaAuditEventLogEntity", "JaeCreatedOn", typeof(System.DateTime), false, false, false, false, 3, 0, 0, 0);
			AddElementFieldInfo("JsaAuditEventLogEntity", "JaeEvent", typeof(System.String), false, false, false, true, 4, 100, 0, 0);
			AddElementFieldInfo("JsaAuditEventLogEntity", "JaeId", typeof(System.String), true, false, false, false, 5, 12, 0, 0);
			AddElementFieldInfo("JsaAuditEventLogEntity", "JaeNewStatusId", typeof(System.String), false, false, false, true, 6, 12, 0, 0);
			// Both the new value and the old value are unbounded nullable text, so a logged change
			// of any length can be stored.
			AddElementFieldInfo("JsaAuditEventLogEntity", "JaeNewValue", typeof(System.String), false, false, false, true, 7, 2147483647, 0, 0);
			AddElementFieldInfo("JsaAuditEventLogEntity", "JaeOldValue", typeof(System.String), false, false, false, true, 8, 2147483647, 0, 0);
			AddElementFieldInfo("JsaAuditEventLogEntity", "JaeUpdatedBy", typeof(System.String), false, false, false, false, 9, 20, 0, 0);
			AddElementFieldInfo("JsaAuditEventLogEntity", "JaeUpdatedOn", typeof(System.DateTime), false, false, false, false, 10, 0, 0, 0);
			// JaeUpdatedUtc is a third required DateTime alongside JaeCreatedOn and JaeUpdatedOn.
			AddElementFieldInfo("JsaAuditEventLogEntity", "JaeUpdatedUtc", typeof(System.DateTime), false, false, false, false, 11, 0, 0, 0);
			// JetId and JjdId are the only foreign keys here, and both are non-nullable; JjdId is
			// nullable in JsaAttributeDetailEntity.
			AddElementFieldInfo("JsaAuditEventLogEntity", "JetId", typeof(System.String), false, true, false, false, 12, 12, 0, 0);
			AddElementFieldInfo("JsaAuditEventLogEntity", "JjdId", typeof(System.String), false, true, false, false, 13, 12, 0, 0);
			AddElementFieldInfo("JsaAuditEventLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false, 14, 20, 0, 0);
			AddElementFieldInfo("JsaAuditEventLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 15, 0, 0, 0);
		}

		#endregion

	}
}
