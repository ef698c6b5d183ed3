/*
 * Registers column metadata for five read-only projections or views with the LLBLGen Pro field
 * info provider: defect work order search results, mobile app document types, the drill and
 * campaign vessel list, the vessel tracker, and the maintainer vessel detail. Each private Init
 * method follows the same pattern. It first links a field index enum type to an element name
 * string. It then adds one AddElementFieldInfo entry per column, giving the column name, CLR type,
 * four flags, a zero-based position, a maximum length, a scale and a precision. The methods share
 * no state beyond the base class registry they write into. They differ only in which element name
 * and columns they register.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    
    
    /// <summary>Field Information Provider core.</summary>
    internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase {
        /// <summary>
        /// Registers the 85 columns of the defect work order search projection, at positions 0
        /// through 84 with no gaps. This is the widest view in the class. It mixes string ids and
        /// codes, nullable counts, nullable dates, nullable flags and three decimal sort keys.
        /// Adding, removing or reordering a column means renumbering every later position by hand,
        /// because the positions are literal integers rather than values read from the enum.
        /// </summary>
        private void InitDefectWorkOrderSearchProjectionTypedViewInfos() {
            // Associates the DefectWorkOrderSearchProjectionFieldIndex enum with the element name
            // used by every following call. The element name is a plain string repeated on each
            // line, so a typo on any one line would file that column under a different, unrelated
            // element.
            this.AddFieldIndexEnumForElementName(typeof(DefectWorkOrderSearchProjectionFieldIndex), "DefectWorkOrderSearchProjectionTypedView");
            // The arguments are the element name, the column name, the CLR type, four flags
            // (primary key, foreign key, read-only, nullable), the position, the maximum length,
            // the scale and the precision. Every column in this class uses false, false, true,
            // false, so each one is registered as read-only with no key role. The nullable flag
            // stays false even where the CLR type is Nullable<T>, because the two are set
            // independently.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("DwoId"), typeof(string), false, false, true, false,  0, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("SiteTypeId"), typeof(string), false, false, true, false,  1, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("SiteTypeShortCode"), typeof(string), false, false, true, false,  2, 10, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("DefectNumber"), typeof(string), false, false, true, false,  3, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("DamageFormNumber"), typeof(string), false, false, true, false,  4, 12, ((byte)(0)), ((byte)(0)));
            // String columns carry their length limit in the maximum length argument and leave
            // scale and precision at zero. Category allows 250 characters, while the id columns
            // around it allow 12.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("Category"), typeof(string), false, false, true, false,  5, 250, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("DefectName"), typeof(string), false, false, true, false,  6, 100, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("ComponentId"), typeof(string), false, false, true, false,  7, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("SiteTypeDescription"), typeof(string), false, false, true, false,  8, 30, ((byte)(0)), ((byte)(0)));
            // Numeric columns use zero as the maximum length and put their size in precision
            // instead. A precision of 10 covers every Int32 value, since the largest,
            // 2,147,483,647, has ten digits.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("RequisitionCount"), typeof(System.Nullable<int>), false, false, true, false,  9, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("StatusId"), typeof(string), false, false, true, false,  10, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("Status"), typeof(string), false, false, true, false,  11, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("StatusDescription"), typeof(string), false, false, true, false,  12, 100, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("Priority"), typeof(string), false, false, true, false,  13, 50, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("ProjectCode"), typeof(string), false, false, true, false,  14, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("ProjectCodeDescription"), typeof(string), false, false, true, false,  15, 255, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("AccountCode"), typeof(string), false, false, true, false,  16, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("AccountCodeDescription"), typeof(string), false, false, true, false,  17, 30, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("GuaranteeClaimCode"), typeof(string), false, false, true, false,  18, 20, ((byte)(0)), ((byte)(0)));
            // Date columns register zero for length, scale and precision alike. The type
            // Nullable<DateTime> alone describes them, so StartDate, EstimatedCompleteDate and
            // ActualCompleteDate carry no size information.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("StartDate"), typeof(System.Nullable<System.DateTime>), false, false, true, false,  19, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("EstimatedCompleteDate"), typeof(System.Nullable<System.DateTime>), false, false, true, false,  20, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("ActualCompleteDate"), typeof(System.Nullable<System.DateTime>), false, false, true, false,  21, 0, ((byte)(0)), ((byte)(0)));
            // Boolean columns such as IsCritical also register all zeros. The CLR type
            // Nullable<bool> lets a row carry no value at all, separate from true or false.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("IsCritical"), typeof(System.Nullable<bool>), false, false, true, false,  22, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("YardGuaranteeClaimNumber"), typeof(string), false, false, true, false,  23, 20, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("IncludeInDamageForm"), typeof(System.Nullable<bool>), false, false, true, false,  24, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("GuaranteeClaimRequired"), typeof(System.Nullable<bool>), false, false, true, false,  25, 0, ((byte)(0)), ((byte)(0)));
            // Scale 3 and precision 18 mean up to 18 significant digits, with 3 after the decimal
            // point. That leaves at most 15 before it, so a sort key such as 123.456 fits. The
            // same sizing repeats for the damage and guarantee sort indexes on the next two lines.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("DefectNumberSortIndex"), typeof(System.Nullable<decimal>), false, false, true, false,  26, 0, ((byte)(3)), ((byte)(18)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("DamageNumberSortIndex"), typeof(System.Nullable<decimal>), false, false, true, false,  27, 0, ((byte)(3)), ((byte)(18)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("GuaranteeNumberSortIndex"), typeof(System.Nullable<decimal>), false, false, true, false,  28, 0, ((byte)(3)), ((byte)(18)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("RescheduleCount"), typeof(System.Nullable<int>), false, false, true, false,  29, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("OriginalDueDate"), typeof(System.Nullable<System.DateTime>), false, false, true, false,  30, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("IsOffHire"), typeof(System.Nullable<bool>), false, false, true, false,  31, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("OffHireTime"), typeof(System.Nullable<int>), false, false, true, false,  32, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("OffHirePeriod"), typeof(string), false, false, true, false,  33, 250, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("SystemArea"), typeof(string), false, false, true, false,  34, 30, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("SubSystemArea"), typeof(string), false, false, true, false,  35, 50, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("ImpactId"), typeof(string), false, false, true, false,  36, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("Impact"), typeof(string), false, false, true, false,  37, 250, ((byte)(0)), ((byte)(0)));
            // Column names are passed as string literals. The compiler therefore never checks them
            // against any property or enum member, and the casing shown here is exactly what gets
            // registered.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("IsJsarequired"), typeof(System.Nullable<bool>), false, false, true, false,  38, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("IsMocrequired"), typeof(System.Nullable<bool>), false, false, true, false,  39, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("OwnerSpecific"), typeof(string), false, false, true, false,  40, 250, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("OwnerSpecificValue"), typeof(string), false, false, true, false,  41, 100, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("PtrId"), typeof(string), false, false, true, false,  42, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("PgrId"), typeof(string), false, false, true, false,  43, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("IsRobLessThanReq"), typeof(System.Nullable<bool>), false, false, true, false,  44, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("HasAllocatedSpare"), typeof(System.Nullable<bool>), false, false, true, false,  45, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("IsRoblessThanAllocatedQty"), typeof(System.Nullable<bool>), false, false, true, false,  46, 0, ((byte)(0)), ((byte)(0)));
            // TotalRecords is registered like any other nullable Int32 column with precision 10.
            // The same column name also appears in three of the other four views in this class.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("TotalRecords"), typeof(System.Nullable<int>), false, false, true, false,  47, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("PpaId"), typeof(string), false, false, true, false,  48, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("VmaId"), typeof(string), false, false, true, false,  49, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("PosId"), typeof(string), false, false, true, false,  50, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("PortId"), typeof(string), false, false, true, false,  51, 12, ((byte)(0)), ((byte)(0)));
            // PosStartDate and PosEndDate are a pair of nullable dates registered next to each
            // other at positions 52 and 53, between PosId and PortName.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("PosStartDate"), typeof(System.Nullable<System.DateTime>), false, false, true, false,  52, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("PosEndDate"), typeof(System.Nullable<System.DateTime>), false, false, true, false,  53, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("PortName"), typeof(string), false, false, true, false,  54, 250, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("HasPortAlert"), typeof(System.Nullable<bool>), false, false, true, false,  55, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("CountryCode"), typeof(string), false, false, true, false,  56, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("PlkIdOffHireType"), typeof(string), false, false, true, false,  57, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("OffHireType"), typeof(string), false, false, true, false,  58, 250, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("IsDefectOnCriticalComponent"), typeof(System.Nullable<bool>), false, false, true, false,  59, 0, ((byte)(0)), ((byte)(0)));
            // OffHireTimeHours and OffHireTimeMinutes are separate nullable Int32 columns at
            // positions 60 and 61, apart from OffHireTime at position 32. All three use precision
            // 10.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("OffHireTimeHours"), typeof(System.Nullable<int>), false, false, true, false,  60, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("OffHireTimeMinutes"), typeof(System.Nullable<int>), false, false, true, false,  61, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("DwcId"), typeof(string), false, false, true, false,  62, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("DalIdCocStatus"), typeof(string), false, false, true, false,  63, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("CocStatus"), typeof(string), false, false, true, false,  64, 250, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("CocStatusShortCode"), typeof(string), false, false, true, false,  65, 100, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("HdwId"), typeof(string), false, false, true, false,  66, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("HotelDefectNumber"), typeof(string), false, false, true, false,  67, 20, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("HdwStatusId"), typeof(string), false, false, true, false,  68, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("VoiRatingId"), typeof(string), false, false, true, false,  69, 12, ((byte)(0)), ((byte)(0)));
            // VoiRatingValue is a nullable Int32 with precision 10, placed between two string
            // columns. Its neighbours VoiRatingId and VoiRatingColor allow 12 and 255 characters.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("VoiRatingValue"), typeof(System.Nullable<int>), false, false, true, false,  70, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("VoiRatingColor"), typeof(string), false, false, true, false,  71, 255, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("ReportedDate"), typeof(System.Nullable<System.DateTime>), false, false, true, false,  72, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("IsDispensationInPlace"), typeof(System.Nullable<bool>), false, false, true, false,  73, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("DalIdFlagStatus"), typeof(string), false, false, true, false,  74, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("RnkId"), typeof(string), false, false, true, false,  75, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("Responsibility"), typeof(string), false, false, true, false,  76, 255, ((byte)(0)), ((byte)(0)));
            // Lengths are set column by column and are not shared between columns. ComponentName
            // allows 256 characters, while Responsibility above it allows 255.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("ComponentName"), typeof(string), false, false, true, false,  77, 256, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("MaxRiskFactorRatId"), typeof(string), false, false, true, false,  78, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("MaxRiskFactor"), typeof(System.Nullable<int>), false, false, true, false,  79, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("MaxRiskFactorDesc"), typeof(string), false, false, true, false,  80, 100, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("IsOffHireLinked"), typeof(System.Nullable<bool>), false, false, true, false,  81, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("AllActionsCount"), typeof(System.Nullable<int>), false, false, true, false,  82, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("OpenActionsCount"), typeof(System.Nullable<int>), false, false, true, false,  83, 0, ((byte)(0)), ((byte)(10)));
            // This is the last column of the view, at position 84, so the element ends with 85
            // registered fields.
            this.AddElementFieldInfo("DefectWorkOrderSearchProjectionTypedView", ("RelatedEquipmentSpareCount"), typeof(System.Nullable<int>), false, false, true, false,  84, 0, ((byte)(0)), ((byte)(10)));
        }
        
        /// <summary>
        /// Registers 20 columns, at positions 0 through 19, for the mobile app document view. It is
        /// the only view in this class without a TotalRecords column.
        /// </summary>
        private void InitVDocMobileAppDocTypedViewInfos() {
            // Links VDocMobileAppDocFieldIndex to the element name repeated on every following
            // line of this method.
            this.AddFieldIndexEnumForElementName(typeof(VDocMobileAppDocFieldIndex), "VDocMobileAppDocTypedView");
            // DocId allows 12 characters and DocDesc allows 80. Both follow the string pattern of
            // a length with zero scale and precision.
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("DocId"), typeof(string), false, false, true, false,  0, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("DocDesc"), typeof(string), false, false, true, false,  1, 80, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("DocSeq"), typeof(System.Nullable<int>), false, false, true, false,  2, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("CdtId"), typeof(string), false, false, true, false,  3, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("DocShortName"), typeof(string), false, false, true, false,  4, 30, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("DocRef"), typeof(string), false, false, true, false,  5, 30, ((byte)(0)), ((byte)(0)));
            // Unlike most columns in this class, the five Doc flags from DocMultipleAllowed to
            // DocValidPrimary use plain bool rather than Nullable<bool>. Their CLR type therefore
            // cannot hold a missing value.
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("DocMultipleAllowed"), typeof(bool), false, false, true, false,  6, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("DocMultipleCountry"), typeof(bool), false, false, true, false,  7, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("DocNumberCheck"), typeof(bool), false, false, true, false,  8, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("DocActive"), typeof(bool), false, false, true, false,  9, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("DocValidPrimary"), typeof(bool), false, false, true, false,  10, 0, ((byte)(0)), ((byte)(0)));
            // MaxImages is a nullable Int32 with precision 10. Guidelines on the next line is a
            // string of up to 256 characters.
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("MaxImages"), typeof(System.Nullable<int>), false, false, true, false,  11, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("Guidelines"), typeof(string), false, false, true, false,  12, 256, ((byte)(0)), ((byte)(0)));
            // RequiresCountry through RequiresName are nullable bools. They differ from the plain
            // bool flags above only in their CLR type.
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("RequiresCountry"), typeof(System.Nullable<bool>), false, false, true, false,  13, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("RequiresIssueDate"), typeof(System.Nullable<bool>), false, false, true, false,  14, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("RequiresIssueExpiry"), typeof(System.Nullable<bool>), false, false, true, false,  15, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("RequiresPlace"), typeof(System.Nullable<bool>), false, false, true, false,  16, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("RequiresIssuedBy"), typeof(System.Nullable<bool>), false, false, true, false,  17, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("RequiresName"), typeof(System.Nullable<bool>), false, false, true, false,  18, 0, ((byte)(0)), ((byte)(0)));
            // RequiresNumber is registered as Nullable<byte> with precision 3, since the largest
            // byte value, 255, has three digits. This differs from the nullable bool type of the
            // other Requires columns.
            this.AddElementFieldInfo("VDocMobileAppDocTypedView", ("RequiresNumber"), typeof(System.Nullable<byte>), false, false, true, false,  19, 0, ((byte)(0)), ((byte)(3)));
        }
        
        /// <summary>
        /// Registers 26 columns, at positions 0 through 25, for the drill and campaign vessel list
        /// projection. Most columns are paired string ids and names for vessel type, group,
        /// dimension, office, fleet, client and client fleet.
        /// </summary>
        private void InitDrillAndCampaignVesselListProjectionTypedViewInfos() {
            // Links DrillAndCampaignVesselListProjectionFieldIndex to the element name used on
            // every line below.
            this.AddFieldIndexEnumForElementName(typeof(DrillAndCampaignVesselListProjectionFieldIndex), "DrillAndCampaignVesselListProjectionTypedView");
            // VesselId allows 12 characters and VesselName allows 60. Other views in this class
            // register their own vessel columns with their own lengths.
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("VesselId"), typeof(string), false, false, true, false,  0, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("VesselName"), typeof(string), false, false, true, false,  1, 60, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("Imonumber"), typeof(string), false, false, true, false,  2, 10, ((byte)(0)), ((byte)(0)));
            // VtyId allows only 6 characters, unlike the 12 used for most id columns. Values
            // longer than the declared length do not match this metadata.
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("VtyId"), typeof(string), false, false, true, false,  3, 6, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("VtyDescription"), typeof(string), false, false, true, false,  4, 60, ((byte)(0)), ((byte)(0)));
            // VesGenTypeId allows 2 characters, VesFlag below allows 4, and VesselGroupId allows
            // 8. Each id column's length is set on its own line.
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("VesGenTypeId"), typeof(string), false, false, true, false,  5, 2, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("VesGeTypeDescription"), typeof(string), false, false, true, false,  6, 60, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("VesFlag"), typeof(string), false, false, true, false,  7, 4, ((byte)(0)), ((byte)(0)));
            // DueDate and VesselBuildDate are the only date columns in this view, and both are
            // nullable.
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("DueDate"), typeof(System.Nullable<System.DateTime>), false, false, true, false,  8, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("Country"), typeof(string), false, false, true, false,  9, 60, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("VesselBuildDate"), typeof(System.Nullable<System.DateTime>), false, false, true, false,  10, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("VesselGroupId"), typeof(string), false, false, true, false,  11, 8, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("VesselGroup"), typeof(string), false, false, true, false,  12, 30, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("DimensionId"), typeof(string), false, false, true, false,  13, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("Dimension"), typeof(string), false, false, true, false,  14, 128, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("OfficeId"), typeof(string), false, false, true, false,  15, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("OfficeName"), typeof(string), false, false, true, false,  16, 100, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("FleetId"), typeof(string), false, false, true, false,  17, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("FleetName"), typeof(string), false, false, true, false,  18, 60, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("ClientId"), typeof(string), false, false, true, false,  19, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("ClientName"), typeof(string), false, false, true, false,  20, 100, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("ClientFleetId"), typeof(string), false, false, true, false,  21, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("ClientFleetName"), typeof(string), false, false, true, false,  22, 60, ((byte)(0)), ((byte)(0)));
            // IsSelected and InManagement are nullable bools at positions 23 and 24.
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("IsSelected"), typeof(System.Nullable<bool>), false, false, true, false,  23, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("InManagement"), typeof(System.Nullable<bool>), false, false, true, false,  24, 0, ((byte)(0)), ((byte)(0)));
            // TotalRecords closes this view at position 25, which gives 26 registered fields.
            this.AddElementFieldInfo("DrillAndCampaignVesselListProjectionTypedView", ("TotalRecords"), typeof(System.Nullable<int>), false, false, true, false,  25, 0, ((byte)(0)), ((byte)(10)));
        }
        
        /// <summary>
        /// Registers 14 columns, at positions 0 through 13, for the drill and campaign vessel
        /// tracker projection. The columns cover vessel identity, last and next dates, three crew
        /// counts, office and fleet names, a status id and name, and TotalRecords.
        /// </summary>
        private void InitDrillAndCampaignVesselTrackerProjectionTypedViewInfos() {
            // Links DrillAndCampaignVesselTrackerProjectionFieldIndex to the element name repeated
            // on the following lines.
            this.AddFieldIndexEnumForElementName(typeof(DrillAndCampaignVesselTrackerProjectionFieldIndex), "DrillAndCampaignVesselTrackerProjectionTypedView");
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("VesselId"), typeof(string), false, false, true, false,  0, 12, ((byte)(0)), ((byte)(0)));
            // VesselName allows 100 characters here but 60 in the vessel list and maintainer
            // views. Each registration stands alone, so changing one view's length leaves the
            // others as they are.
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("VesselName"), typeof(string), false, false, true, false,  1, 100, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("Vdcid"), typeof(string), false, false, true, false,  2, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("Vdhid"), typeof(string), false, false, true, false,  3, 12, ((byte)(0)), ((byte)(0)));
            // LastDoneDate and NextDueDate are both nullable dates registered with all-zero
            // sizing.
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("LastDoneDate"), typeof(System.Nullable<System.DateTime>), false, false, true, false,  4, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("NextDueDate"), typeof(System.Nullable<System.DateTime>), false, false, true, false,  5, 0, ((byte)(0)), ((byte)(0)));
            // The three crew count columns are nullable Int32 with precision 10, at positions 6
            // through 8.
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("CrewAttendees"), typeof(System.Nullable<int>), false, false, true, false,  6, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("CrewNonAttendees"), typeof(System.Nullable<int>), false, false, true, false,  7, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("CrewOtherAttendees"), typeof(System.Nullable<int>), false, false, true, false,  8, 0, ((byte)(0)), ((byte)(10)));
            // TechnicalOfficeName and TechnicalFleetName each allow 200 characters.
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("TechnicalOfficeName"), typeof(string), false, false, true, false,  9, 200, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("TechnicalFleetName"), typeof(string), false, false, true, false,  10, 200, ((byte)(0)), ((byte)(0)));
            // VesselDacstatusId allows 50 characters, unlike the 12 used by most id columns in
            // this class. VesselDacstatus below also allows 50.
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("VesselDacstatusId"), typeof(string), false, false, true, false,  11, 50, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("VesselDacstatus"), typeof(string), false, false, true, false,  12, 50, ((byte)(0)), ((byte)(0)));
            // TotalRecords at position 13 is the last of the 14 columns.
            this.AddElementFieldInfo("DrillAndCampaignVesselTrackerProjectionTypedView", ("TotalRecords"), typeof(System.Nullable<int>), false, false, true, false,  13, 0, ((byte)(0)), ((byte)(10)));
        }
        
        /// <summary>
        /// Registers 12 columns, at positions 0 through 11, for the maintainer vessel detail
        /// projection. This is the smallest view in the class.
        /// </summary>
        private void InitDrillCampaignMaintainerVesselDetailProjectionTypedViewInfos() {
            // Links DrillCampaignMaintainerVesselDetailProjectionFieldIndex to the element name
            // used on the lines below.
            this.AddFieldIndexEnumForElementName(typeof(DrillCampaignMaintainerVesselDetailProjectionFieldIndex), "DrillCampaignMaintainerVesselDetailProjectionTypedView");
            // This view names its key column VesId, where the list and tracker views use VesselId.
            // Names are registered per element and are matched only as written.
            this.AddElementFieldInfo("DrillCampaignMaintainerVesselDetailProjectionTypedView", ("VesId"), typeof(string), false, false, true, false,  0, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillCampaignMaintainerVesselDetailProjectionTypedView", ("VesselName"), typeof(string), false, false, true, false,  1, 60, ((byte)(0)), ((byte)(0)));
            // ImoNumber allows 10 characters, the same length as the Imonumber column in the
            // vessel list view, though the casing differs.
            this.AddElementFieldInfo("DrillCampaignMaintainerVesselDetailProjectionTypedView", ("ImoNumber"), typeof(string), false, false, true, false,  2, 10, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillCampaignMaintainerVesselDetailProjectionTypedView", ("BuiltDate"), typeof(System.Nullable<System.DateTime>), false, false, true, false,  3, 0, ((byte)(0)), ((byte)(0)));
            // Size is a string of up to 130 characters, not a numeric column, so it carries a
            // length and zero scale and precision.
            this.AddElementFieldInfo("DrillCampaignMaintainerVesselDetailProjectionTypedView", ("Size"), typeof(string), false, false, true, false,  4, 130, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillCampaignMaintainerVesselDetailProjectionTypedView", ("VesselType"), typeof(string), false, false, true, false,  5, 60, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillCampaignMaintainerVesselDetailProjectionTypedView", ("OfficeName"), typeof(string), false, false, true, false,  6, 100, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillCampaignMaintainerVesselDetailProjectionTypedView", ("ClientName"), typeof(string), false, false, true, false,  7, 100, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("DrillCampaignMaintainerVesselDetailProjectionTypedView", ("GroupName"), typeof(string), false, false, true, false,  8, 60, ((byte)(0)), ((byte)(0)));
            // Flag allows 60 characters here, while VesFlag in the vessel list view allows 4.
            this.AddElementFieldInfo("DrillCampaignMaintainerVesselDetailProjectionTypedView", ("Flag"), typeof(string), false, false, true, false,  9, 60, ((byte)(0)), ((byte)(0)));
            // OnboardCount is a nullable Int32 with precision 10, at position 10.
            this.AddElementFieldInfo("DrillCampaignMaintainerVesselDetailProjectionTypedView", ("OnboardCount"), typeof(System.Nullable<int>), false, false, true, false,  10, 0, ((byte)(0)), ((byte)(10)));
            // TotalRecords at position 11 ends this view with 12 registered fields. It is the last
            // registration in the class.
            this.AddElementFieldInfo("DrillCampaignMaintainerVesselDetailProjectionTypedView", ("TotalRecords"), typeof(System.Nullable<int>), false, false, true, false,  11, 0, ((byte)(0)), ((byte)(10)));
        }
    }
}
