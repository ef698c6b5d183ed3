/*
 * Records column metadata for nine result shapes with the LLBLGen Pro field info provider base
 * class, one private method per shape. Each method first pairs a field index enum type with an
 * element name string. It then makes one AddElementFieldInfo call per column, giving the element
 * name, column name, .NET type, four flags, a zero-based position, a maximum length, a scale and a
 * precision. Every call in a method repeats the same element name, and that shared string is what
 * ties its columns to the enum registered at the top. The methods share no state of their own and
 * do not call each other; everything they record goes into the base class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    
    
    /// <summary>Class which implements the FieldInfoProviderCore object for the FieldInfoProvider singleton</summary>
    internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase {
        /// <summary> Inits GroupInterCompanyTotalsResult's FieldInfo objects</summary>
        private void InitGroupInterCompanyTotalsResultTypedViewInfos() {
            // Binds GroupInterCompanyTotalsResultFieldIndex to the element name used by every call
            // below, so an enum value can be matched to the field info added at the same position.
            // Changing the string here without changing it in the ten calls below would split the
            // registrations across two element names.
            this.AddFieldIndexEnumForElementName(typeof(GroupInterCompanyTotalsResultFieldIndex), "GroupInterCompanyTotalsResultTypedView");
            // After the type come, per the base class signature, the primary key, foreign key,
            // read-only and nullable flags, then position, maximum length, scale and precision.
            // Every call in this file passes false, false, true, false, so each column is marked
            // read-only only. CoyId sits at position 0 as a string of at most 4 characters, with
            // scale and precision 0.
            this.AddElementFieldInfo("GroupInterCompanyTotalsResultTypedView", "CoyId", typeof(string), false, false, true, false, 0, 4, ((byte)(0)), ((byte)(0)));
            // Positions in this method run from 0 to 9 without gaps, in call order. Inserting a
            // column means renumbering every later call and keeping the enum in step. CoyName
            // allows up to 255 characters.
            this.AddElementFieldInfo("GroupInterCompanyTotalsResultTypedView", "CoyName", typeof(string), false, false, true, false, 1, 255, ((byte)(0)), ((byte)(0)));
            // Integer columns carry maximum length 0, scale 0 and precision 10, which is the digit
            // count of the largest Int32, 2147483647.
            this.AddElementFieldInfo("GroupInterCompanyTotalsResultTypedView", "InhStatus", typeof(System.Nullable<int>), false, false, true, false, 2, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("GroupInterCompanyTotalsResultTypedView", "CurId", typeof(string), false, false, true, false, 3, 3, ((byte)(0)), ((byte)(0)));
            // Decimal columns use scale 4 and precision 19. Subtracting 4 from 19 leaves 15 digits
            // before the point, so 123456789012345.6789 is the widest value that fits. The same
            // pattern repeats for each decimal through position 9.
            this.AddElementFieldInfo("GroupInterCompanyTotalsResultTypedView", "Aarp", typeof(System.Nullable<decimal>), false, false, true, false, 4, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("GroupInterCompanyTotalsResultTypedView", "Uarp", typeof(System.Nullable<decimal>), false, false, true, false, 5, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("GroupInterCompanyTotalsResultTypedView", "Aapup", typeof(System.Nullable<decimal>), false, false, true, false, 6, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("GroupInterCompanyTotalsResultTypedView", "Aapp", typeof(System.Nullable<decimal>), false, false, true, false, 7, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("GroupInterCompanyTotalsResultTypedView", "Uapup", typeof(System.Nullable<decimal>), false, false, true, false, 8, 0, ((byte)(4)), ((byte)(19)));
            // Uapp closes the list at position 9; the six decimal columns fill positions 4 to 9.
            this.AddElementFieldInfo("GroupInterCompanyTotalsResultTypedView", "Uapp", typeof(System.Nullable<decimal>), false, false, true, false, 9, 0, ((byte)(4)), ((byte)(19)));
        }
        
        /// <summary> Inits MTSFileTransactionHistoryProjection's FieldInfo objects</summary>
        private void InitMTSFileTransactionHistoryProjectionTypedViewInfos() {
            // Registers the enum for this element; its twelve columns follow at positions 0 to 11.
            this.AddFieldIndexEnumForElementName(typeof(MTSFileTransactionHistoryProjectionFieldIndex), "MTSFileTransactionHistoryProjectionTypedView");
            // TotalRecord is the first column here, while
            // ProcENTPurchGetEntitySparePartPagedResult puts its TotalRecords at position 18. Code
            // that reads these by index cannot share a position between the two shapes.
            this.AddElementFieldInfo("MTSFileTransactionHistoryProjectionTypedView", "TotalRecord", typeof(System.Nullable<int>), false, false, true, false, 0, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("MTSFileTransactionHistoryProjectionTypedView", "PostingEntity", typeof(string), false, false, true, false, 1, 4, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("MTSFileTransactionHistoryProjectionTypedView", "InvoiceNo", typeof(string), false, false, true, false, 2, 50, ((byte)(0)), ((byte)(0)));
            // InhId and AccId both allow 12 characters, the same width AccId has in the Opcosts
            // shapes below.
            this.AddElementFieldInfo("MTSFileTransactionHistoryProjectionTypedView", "InhId", typeof(string), false, false, true, false, 3, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("MTSFileTransactionHistoryProjectionTypedView", "AccId", typeof(string), false, false, true, false, 4, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("MTSFileTransactionHistoryProjectionTypedView", "Currency", typeof(string), false, false, true, false, 5, 3, ((byte)(0)), ((byte)(0)));
            // Both amount columns are decimals with 15 integer and 4 fractional digits (precision
            // 19, scale 4). Their names differ only in suffix, so the string literal is all that
            // tells them apart in a lookup by name.
            this.AddElementFieldInfo("MTSFileTransactionHistoryProjectionTypedView", "GltAmountOrig", typeof(System.Nullable<decimal>), false, false, true, false, 6, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("MTSFileTransactionHistoryProjectionTypedView", "GltAmountBaseUsd", typeof(System.Nullable<decimal>), false, false, true, false, 7, 0, ((byte)(4)), ((byte)(19)));
            // Ttype and Treference are strings of up to 50 characters, the same as InvoiceNo.
            this.AddElementFieldInfo("MTSFileTransactionHistoryProjectionTypedView", "Ttype", typeof(string), false, false, true, false, 8, 50, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("MTSFileTransactionHistoryProjectionTypedView", "Treference", typeof(string), false, false, true, false, 9, 50, ((byte)(0)), ((byte)(0)));
            // InhApcoy holds at most 4 characters, the width PostingEntity and CoyId also use.
            this.AddElementFieldInfo("MTSFileTransactionHistoryProjectionTypedView", "InhApcoy", typeof(string), false, false, true, false, 10, 4, ((byte)(0)), ((byte)(0)));
            // GltRecNo is the last column, at position 11. Like TotalRecord at position 0, it is a
            // nullable int with precision 10.
            this.AddElementFieldInfo("MTSFileTransactionHistoryProjectionTypedView", "GltRecNo", typeof(System.Nullable<int>), false, false, true, false, 11, 0, ((byte)(0)), ((byte)(10)));
        }
        
        /// <summary> Inits OpcostsLevel0Result's FieldInfo objects</summary>
        private void InitOpcostsLevel0ResultTypedViewInfos() {
            // Levels 0, 1 and 2 register identical column lists: the same thirteen names, types,
            // lengths and positions 0 to 12. Only the element name and enum type differ. A change
            // made in one method leaves the other two as they are unless it is repeated there.
            this.AddFieldIndexEnumForElementName(typeof(OpcostsLevel0ResultFieldIndex), "OpcostsLevel0ResultTypedView");
            // AccId and ChdParent are both strings of at most 12 characters, at positions 0 and 1.
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "AccId", typeof(string), false, false, true, false, 0, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "ChdParent", typeof(string), false, false, true, false, 1, 12, ((byte)(0)), ((byte)(0)));
            // RddLevel is declared as plain int rather than System.Nullable<int>. Across all four
            // Opcosts levels it is the only integer column in this file without Nullable, so its
            // field info reports a non-nullable value type.
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "RddLevel", typeof(int), false, false, true, false, 2, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "RddDesc", typeof(string), false, false, true, false, 3, 60, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "RphCoyId", typeof(string), false, false, true, false, 4, 12, ((byte)(0)), ((byte)(0)));
            // RphRepId allows 6 characters and RphChartType, next after the date, allows 2.
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "RphRepId", typeof(string), false, false, true, false, 5, 6, ((byte)(0)), ((byte)(0)));
            // RphDateTo is likewise a non-nullable DateTime. Date columns pass 0 for length, scale
            // and precision.
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "RphDateTo", typeof(System.DateTime), false, false, true, false, 6, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "RphChartType", typeof(string), false, false, true, false, 7, 2, ((byte)(0)), ((byte)(0)));
            // Accrual through Variance, at positions 8 to 12, are five decimals with precision 19
            // and scale 4. Nothing here computes Total or Variance; their types are only
            // described.
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "Accrual", typeof(System.Nullable<decimal>), false, false, true, false, 8, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "Actual", typeof(System.Nullable<decimal>), false, false, true, false, 9, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "Total", typeof(System.Nullable<decimal>), false, false, true, false, 10, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "Budget", typeof(System.Nullable<decimal>), false, false, true, false, 11, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel0ResultTypedView", "Variance", typeof(System.Nullable<decimal>), false, false, true, false, 12, 0, ((byte)(4)), ((byte)(19)));
        }
        
        /// <summary> Inits OpcostsLevel1Result's FieldInfo objects</summary>
        private void InitOpcostsLevel1ResultTypedViewInfos() {
            // Same layout as Level 0, under its own element name and enum type.
            this.AddFieldIndexEnumForElementName(typeof(OpcostsLevel1ResultFieldIndex), "OpcostsLevel1ResultTypedView");
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "AccId", typeof(string), false, false, true, false, 0, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "ChdParent", typeof(string), false, false, true, false, 1, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "RddLevel", typeof(int), false, false, true, false, 2, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "RddDesc", typeof(string), false, false, true, false, 3, 60, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "RphCoyId", typeof(string), false, false, true, false, 4, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "RphRepId", typeof(string), false, false, true, false, 5, 6, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "RphDateTo", typeof(System.DateTime), false, false, true, false, 6, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "RphChartType", typeof(string), false, false, true, false, 7, 2, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "Accrual", typeof(System.Nullable<decimal>), false, false, true, false, 8, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "Actual", typeof(System.Nullable<decimal>), false, false, true, false, 9, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "Total", typeof(System.Nullable<decimal>), false, false, true, false, 10, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "Budget", typeof(System.Nullable<decimal>), false, false, true, false, 11, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel1ResultTypedView", "Variance", typeof(System.Nullable<decimal>), false, false, true, false, 12, 0, ((byte)(4)), ((byte)(19)));
        }
        
        /// <summary> Inits OpcostsLevel2Result's FieldInfo objects</summary>
        private void InitOpcostsLevel2ResultTypedViewInfos() {
            // Third copy of the Level 0 layout: position 2 is again RddLevel and position 12 is
            // Variance.
            this.AddFieldIndexEnumForElementName(typeof(OpcostsLevel2ResultFieldIndex), "OpcostsLevel2ResultTypedView");
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "AccId", typeof(string), false, false, true, false, 0, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "ChdParent", typeof(string), false, false, true, false, 1, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "RddLevel", typeof(int), false, false, true, false, 2, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "RddDesc", typeof(string), false, false, true, false, 3, 60, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "RphCoyId", typeof(string), false, false, true, false, 4, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "RphRepId", typeof(string), false, false, true, false, 5, 6, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "RphDateTo", typeof(System.DateTime), false, false, true, false, 6, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "RphChartType", typeof(string), false, false, true, false, 7, 2, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "Accrual", typeof(System.Nullable<decimal>), false, false, true, false, 8, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "Actual", typeof(System.Nullable<decimal>), false, false, true, false, 9, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "Total", typeof(System.Nullable<decimal>), false, false, true, false, 10, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "Budget", typeof(System.Nullable<decimal>), false, false, true, false, 11, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel2ResultTypedView", "Variance", typeof(System.Nullable<decimal>), false, false, true, false, 12, 0, ((byte)(4)), ((byte)(19)));
        }
        
        /// <summary> Inits OpcostsLevel3Result's FieldInfo objects</summary>
        private void InitOpcostsLevel3ResultTypedViewInfos() {
            // Level 3 widens the layout to nineteen columns at positions 0 to 18 and reorders it.
            // ChdParent moves from 1 to 9, RddLevel from 2 to 10 and Accrual from 8 to 14, so
            // indexes from the lower levels do not carry over.
            this.AddFieldIndexEnumForElementName(typeof(OpcostsLevel3ResultFieldIndex), "OpcostsLevel3ResultTypedView");
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "AccId", typeof(string), false, false, true, false, 0, 12, ((byte)(0)), ((byte)(0)));
            // RphCoyName and RphVessName appear only in this level, each allowing up to 60
            // characters.
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "RphCoyName", typeof(string), false, false, true, false, 1, 60, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "RphVessName", typeof(string), false, false, true, false, 2, 60, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "RphCoyId", typeof(string), false, false, true, false, 3, 12, ((byte)(0)), ((byte)(0)));
            // RphRcfrom and RphRcto are nullable DateTime values, while RphDateTo between them
            // stays non-nullable. RphRcdays at position 7 is a nullable int.
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "RphRcfrom", typeof(System.Nullable<System.DateTime>), false, false, true, false, 4, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "RphDateTo", typeof(System.DateTime), false, false, true, false, 5, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "RphRcto", typeof(System.Nullable<System.DateTime>), false, false, true, false, 6, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "RphRcdays", typeof(System.Nullable<int>), false, false, true, false, 7, 0, ((byte)(0)), ((byte)(10)));
            // RphCurr holds at most 3 characters, the same width as CurId and Currency in the
            // earlier shapes.
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "RphCurr", typeof(string), false, false, true, false, 8, 3, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "ChdParent", typeof(string), false, false, true, false, 9, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "RddLevel", typeof(int), false, false, true, false, 10, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "RddDesc", typeof(string), false, false, true, false, 11, 60, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "RphRepId", typeof(string), false, false, true, false, 12, 6, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "RphChartType", typeof(string), false, false, true, false, 13, 2, ((byte)(0)), ((byte)(0)));
            // The five trailing decimals keep the names and precision used in the lower levels but
            // sit at positions 14 to 18.
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "Accrual", typeof(System.Nullable<decimal>), false, false, true, false, 14, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "Actual", typeof(System.Nullable<decimal>), false, false, true, false, 15, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "Total", typeof(System.Nullable<decimal>), false, false, true, false, 16, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "Budget", typeof(System.Nullable<decimal>), false, false, true, false, 17, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("OpcostsLevel3ResultTypedView", "Variance", typeof(System.Nullable<decimal>), false, false, true, false, 18, 0, ((byte)(4)), ((byte)(19)));
        }
        
        /// <summary> Inits ProcENTPurchGetEntitySparePartPagedResult's FieldInfo objects</summary>
        private void InitProcENTPurchGetEntitySparePartPagedResultTypedViewInfos() {
            // Registers the widest shape in this file: twenty-five columns at positions 0 to 24.
            this.AddFieldIndexEnumForElementName(typeof(ProcENTPurchGetEntitySparePartPagedResultFieldIndex), "ProcENTPurchGetEntitySparePartPagedResultTypedView");
            // CoyId is 4 characters here, as in GroupInterCompanyTotalsResult, while EpiId and
            // EppId allow 12.
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "CoyId", typeof(string), false, false, true, false, 0, 4, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "EpiId", typeof(string), false, false, true, false, 1, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "PartName", typeof(string), false, false, true, false, 2, 100, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "MakerRefNo", typeof(string), false, false, true, false, 3, 50, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "DrawingPosition", typeof(string), false, false, true, false, 4, 50, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "UnitId", typeof(string), false, false, true, false, 5, 6, ((byte)(0)), ((byte)(0)));
            // Rob and the count columns after it are nullable ints with precision 10.
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "Rob", typeof(System.Nullable<int>), false, false, true, false, 6, 0, ((byte)(0)), ((byte)(10)));
            // IsCertificateReq, IsCritical and IsDangerousGoods are nullable bools, with length,
            // scale and precision all 0.
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "IsCertificateReq", typeof(System.Nullable<bool>), false, false, true, false, 7, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "MappedComponentCount", typeof(System.Nullable<int>), false, false, true, false, 8, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "PendingOrderCount", typeof(System.Nullable<int>), false, false, true, false, 9, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "ComponentName", typeof(string), false, false, true, false, 10, 60, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "IsCritical", typeof(System.Nullable<bool>), false, false, true, false, 11, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "IsDangerousGoods", typeof(System.Nullable<bool>), false, false, true, false, 12, 0, ((byte)(0)), ((byte)(0)));
            // LastPurchaseCost uses precision 18 with scale 4, one digit narrower than the stock
            // value columns. That allows at most 14 digits before the point, so
            // 99999999999999.9999 is its largest value, against 15 integer digits at precision 19.
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "LastPurchaseCost", typeof(System.Nullable<decimal>), false, false, true, false, 13, 0, ((byte)(4)), ((byte)(18)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "MinimumLevel", typeof(System.Nullable<int>), false, false, true, false, 14, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "MaximumLevel", typeof(System.Nullable<int>), false, false, true, false, 15, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "ReorderLevel", typeof(System.Nullable<int>), false, false, true, false, 16, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "AllocatedQty", typeof(System.Nullable<int>), false, false, true, false, 17, 0, ((byte)(0)), ((byte)(10)));
            // TotalRecords sits at position 18, between the stock level counts and the stock value
            // decimals.
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "TotalRecords", typeof(System.Nullable<int>), false, false, true, false, 18, 0, ((byte)(0)), ((byte)(10)));
            // The three stock value columns at positions 19 to 21 use precision 19, scale 4.
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "FifostockValue", typeof(System.Nullable<decimal>), false, false, true, false, 19, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "LastStockValue", typeof(System.Nullable<decimal>), false, false, true, false, 20, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "AvgStockValue", typeof(System.Nullable<decimal>), false, false, true, false, 21, 0, ((byte)(4)), ((byte)(19)));
            // LastSupplier allows 100 characters, matching PartName.
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "LastSupplier", typeof(string), false, false, true, false, 22, 100, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "EppId", typeof(string), false, false, true, false, 23, 12, ((byte)(0)), ((byte)(0)));
            // LastSalesCost, the final column, repeats the precision 18 and scale 4 of
            // LastPurchaseCost rather than the 19 used for the other decimals.
            this.AddElementFieldInfo("ProcENTPurchGetEntitySparePartPagedResultTypedView", "LastSalesCost", typeof(System.Nullable<decimal>), false, false, true, false, 24, 0, ((byte)(4)), ((byte)(18)));
        }
        
        /// <summary> Inits ProcFNAccOpexForecastFinancialYearResult's FieldInfo objects</summary>
        private void InitProcFNAccOpexForecastFinancialYearResultTypedViewInfos() {
            // This shape and PROCFNCashExpenditureReportByFinYearResult match column for column
            // across positions 0 to 18. The one difference is position 3, named ReportLevel here
            // and Level there, so a lookup by name needs the right spelling for each shape.
            this.AddFieldIndexEnumForElementName(typeof(ProcFNAccOpexForecastFinancialYearResultFieldIndex), "ProcFNAccOpexForecastFinancialYearResultTypedView");
            // Account allows up to 12 characters and ReportAccDescription up to 30.
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Account", typeof(string), false, false, true, false, 0, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "ReportAccDescription", typeof(string), false, false, true, false, 1, 30, ((byte)(0)), ((byte)(0)));
            // ReportLine and ReportLevel are nullable ints with precision 10.
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "ReportLine", typeof(System.Nullable<int>), false, false, true, false, 2, 0, ((byte)(0)), ((byte)(10)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "ReportLevel", typeof(System.Nullable<int>), false, false, true, false, 3, 0, ((byte)(0)), ((byte)(10)));
            // Month1 to Month12 occupy positions 4 to 15, so month number m maps to position m +
            // 3; Month7, for example, is at 10.
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Month1", typeof(System.Nullable<decimal>), false, false, true, false, 4, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Month2", typeof(System.Nullable<decimal>), false, false, true, false, 5, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Month3", typeof(System.Nullable<decimal>), false, false, true, false, 6, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Month4", typeof(System.Nullable<decimal>), false, false, true, false, 7, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Month5", typeof(System.Nullable<decimal>), false, false, true, false, 8, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Month6", typeof(System.Nullable<decimal>), false, false, true, false, 9, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Month7", typeof(System.Nullable<decimal>), false, false, true, false, 10, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Month8", typeof(System.Nullable<decimal>), false, false, true, false, 11, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Month9", typeof(System.Nullable<decimal>), false, false, true, false, 12, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Month10", typeof(System.Nullable<decimal>), false, false, true, false, 13, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Month11", typeof(System.Nullable<decimal>), false, false, true, false, 14, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Month12", typeof(System.Nullable<decimal>), false, false, true, false, 15, 0, ((byte)(4)), ((byte)(19)));
            // Total, BudgetForYear and Variance close the list at positions 16 to 18, all decimals
            // with precision 19, scale 4.
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Total", typeof(System.Nullable<decimal>), false, false, true, false, 16, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "BudgetForYear", typeof(System.Nullable<decimal>), false, false, true, false, 17, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("ProcFNAccOpexForecastFinancialYearResultTypedView", "Variance", typeof(System.Nullable<decimal>), false, false, true, false, 18, 0, ((byte)(4)), ((byte)(19)));
        }
        
        /// <summary> Inits PROCFNCashExpenditureReportByFinYearResult's FieldInfo objects</summary>
        private void InitPROCFNCashExpenditureReportByFinYearResultTypedViewInfos() {
            // Registers twenty-four columns at positions 0 to 23. The first nineteen mirror the
            // forecast shape above, and positions 19 to 23 add two dates, a period, a vessel name
            // and a currency.
            this.AddFieldIndexEnumForElementName(typeof(PROCFNCashExpenditureReportByFinYearResultFieldIndex), "PROCFNCashExpenditureReportByFinYearResultTypedView");
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Account", typeof(string), false, false, true, false, 0, 12, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "ReportAccDescription", typeof(string), false, false, true, false, 1, 30, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "ReportLine", typeof(System.Nullable<int>), false, false, true, false, 2, 0, ((byte)(0)), ((byte)(10)));
            // Named Level here, not ReportLevel as in the forecast shape, though the position (3)
            // and type are the same.
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Level", typeof(System.Nullable<int>), false, false, true, false, 3, 0, ((byte)(0)), ((byte)(10)));
            // Month columns again map month m to position m + 3, so Month12 lands on 15.
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Month1", typeof(System.Nullable<decimal>), false, false, true, false, 4, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Month2", typeof(System.Nullable<decimal>), false, false, true, false, 5, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Month3", typeof(System.Nullable<decimal>), false, false, true, false, 6, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Month4", typeof(System.Nullable<decimal>), false, false, true, false, 7, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Month5", typeof(System.Nullable<decimal>), false, false, true, false, 8, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Month6", typeof(System.Nullable<decimal>), false, false, true, false, 9, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Month7", typeof(System.Nullable<decimal>), false, false, true, false, 10, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Month8", typeof(System.Nullable<decimal>), false, false, true, false, 11, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Month9", typeof(System.Nullable<decimal>), false, false, true, false, 12, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Month10", typeof(System.Nullable<decimal>), false, false, true, false, 13, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Month11", typeof(System.Nullable<decimal>), false, false, true, false, 14, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Month12", typeof(System.Nullable<decimal>), false, false, true, false, 15, 0, ((byte)(4)), ((byte)(19)));
            // Total, BudgetForYear and Variance keep positions 16 to 18, so both report shapes
            // agree up to this point.
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Total", typeof(System.Nullable<decimal>), false, false, true, false, 16, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "BudgetForYear", typeof(System.Nullable<decimal>), false, false, true, false, 17, 0, ((byte)(4)), ((byte)(19)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "Variance", typeof(System.Nullable<decimal>), false, false, true, false, 18, 0, ((byte)(4)), ((byte)(19)));
            // FinancialStartDate and FinancialEndDate are nullable DateTime values, with length,
            // scale and precision 0.
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "FinancialStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, 19, 0, ((byte)(0)), ((byte)(0)));
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "FinancialEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, 20, 0, ((byte)(0)), ((byte)(0)));
            // FinancialPeriod is a nullable int with precision 10.
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "FinancialPeriod", typeof(System.Nullable<int>), false, false, true, false, 21, 0, ((byte)(0)), ((byte)(10)));
            // VesselName allows 60 characters, the same as RphVessName in the Level 3 shape.
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "VesselName", typeof(string), false, false, true, false, 22, 60, ((byte)(0)), ((byte)(0)));
            // CoyCurrency is the last column, at position 23, and holds at most 3 characters like
            // the other currency columns.
            this.AddElementFieldInfo("PROCFNCashExpenditureReportByFinYearResultTypedView", "CoyCurrency", typeof(string), false, false, true, false, 23, 3, ((byte)(0)), ((byte)(0)));
        }
    }
}
