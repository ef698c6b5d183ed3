/*
 * Builds a list of field-by-field differences between the noon report already held in Entity and
 * an incoming NoonReportDetails. GetShipsureDetails replaces UpdatedRecordDetails with a new
 * collection. It then walks the report group by group: navigation, vessel draft, fuel, fresh water
 * and lube oil, waste, slips and power output, running hours per engine part, the navigation
 * comment, and weather. Before each group it sets the shared _sectionName field. For every field
 * whose two values differ, it appends one GetUpdatedDetail row carrying both sides. A group is
 * compared only when both reports contain it.
 */
using System;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public partial class ExternalIntegrationResponseWrapper : ExternalIntegrationResponseViewModel
    {

        #region Shipsure Report Update

        /// <summary>
        /// Reads the incoming report and the local Entity report and records each field that
        /// differs as a row in UpdatedRecordDetails. Rows appear in the order of the checks below.
        /// Nothing is written back to either report. A null shipsureDetail leaves the existing
        /// collection as it was. A null Entity or NoonReportDetail leaves a new, empty collection.
        /// Numeric fields are passed through GetDecimalValue or GetFloatValue and compared as
        /// nullable values. A value on one side and null on the other counts as a difference; null
        /// on both sides does not.
        /// </summary>
        private void GetShipsureDetails(NoonReportDetails shipsureDetail)
        {
            // These scratch values are shared by every numeric comparison, including those inside
            // the running-hours lambda, which captures them as closure variables. Each comparison
            // assigns both members of its pair before testing them, so no value carries over from
            // one field to the next. The decimal pair holds GetDecimalValue results and the float
            // pair holds GetFloatValue results. The two types cannot be swapped without an
            // explicit conversion.
            decimal? aDecimalValue;
            decimal? bDecimalValue;
            float? aFloatValue;
            float? bFloatValue;
            // With no incoming report the method ends here. UpdatedRecordDetails is not replaced,
            // so any rows from an earlier call stay in place.
            if (shipsureDetail != null)
            {
                // A new collection is created on every call, tied to the current
                // NavigationContext, so rows from an earlier comparison never mix with this one.
                // Creation comes before the Entity check, so a missing local report still leaves
                // an empty list rather than the previous one.
                this.UpdatedRecordDetails = new SpecialisedObservableCollection<ExternalUpdatedRecordDetail>(this.NavigationContext);

                // Every comparison below reads Entity.NoonReportDetail. Without it there is no
                // local side, and the collection just created stays empty.
                if (this.Entity != null && this.Entity.NoonReportDetail != null)
                {
                    // Each group is compared only when both the local and the incoming sub-object
                    // exist. If either side lacks the navigation block entirely, none of its
                    // fields produce rows, even when the other side holds values in every field.
                    if (this.Entity.NoonReportDetail.NoonReportNvaigation != null && shipsureDetail.NoonReportNvaigation != null)
                    {
                        // _sectionName is the only group-level state this method changes. It is
                        // assigned once per group before any of that group's rows are built. Every
                        // GetUpdatedDetail call below runs while the field holds the group name
                        // most recently assigned.
                        this._sectionName = "Navigation";
                        // EtaDate is compared as a nullable date, so two values on the same day
                        // that differ only in time still produce a row. The local side is
                        // formatted with ToLongDateString, which drops the time. The incoming side
                        // is formatted with ToString, so the two texts can differ in shape for the
                        // same day.
                        if (this.Entity.NoonReportDetail.NoonReportNvaigation.EtaDate != shipsureDetail.NoonReportNvaigation.EtaDate)
                        {
                            // The trailing four arguments are, in order, the local value, a local
                            // display text, the incoming value and an incoming display text. In
                            // this row both members of each pair carry the same string. Only the
                            // lookup fields near the end put a list Description in the second
                            // slot. A missing date becomes default(string), which is null.
                            UpdatedRecordDetails.Add(GetUpdatedDetail(1, "EtaDate", "ETA Date",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.EtaDate == null ? default(string) : this.Entity.NoonReportDetail.NoonReportNvaigation.EtaDate.Value.ToLongDateString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.EtaDate == null ? default(string) : this.Entity.NoonReportDetail.NoonReportNvaigation.EtaDate.Value.ToLongDateString(),
                              shipsureDetail.NoonReportNvaigation.EtaDate == null ? default(string) : shipsureDetail.NoonReportNvaigation.EtaDate.ToString(),
                              shipsureDetail.NoonReportNvaigation.EtaDate == null ? default(string) : shipsureDetail.NoonReportNvaigation.EtaDate.ToString()));
                        }

                        // The ship clock is a decimal field. Both sides go through GetDecimalValue
                        // before the test, and the same helper produces the strings, so the row
                        // shows the values that were compared. If one side has a value and the
                        // other is null, the nullable inequality is true and the row carries a
                        // null string for the empty side.
                        aDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.NewShipTime);
                        bDecimalValue = GetDecimalValue(shipsureDetail.NoonReportNvaigation.NewShipTime);
                        if (aDecimalValue != bDecimalValue)
                        {
                            // Each string argument repeats the null test and calls GetDecimalValue
                            // again rather than reusing the values computed above. A null field
                            // gives default(string), that is null, never an empty string.
                            UpdatedRecordDetails.Add(GetUpdatedDetail(2, "NewShipTime", "Ship Clock",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.NewShipTime == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.NewShipTime).ToString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.NewShipTime == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.NewShipTime).ToString(),
                              shipsureDetail.NoonReportNvaigation.NewShipTime == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.NewShipTime).ToString(),
                              shipsureDetail.NoonReportNvaigation.NewShipTime == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.NewShipTime).ToString()));
                        }

                        // Distance to go is a float field. Once GetFloatValue has produced the two
                        // values, the test is exact float inequality, and this code adds no
                        // tolerance of its own. For example, 120.5 against 120.50001 is a
                        // difference and adds a row, while the displayed text follows float
                        // ToString in the current culture.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.DistGo);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportNvaigation.DistGo);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(3, "DistGo", "Dist. to go",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.DistGo == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.DistGo).ToString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.DistGo == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.DistGo).ToString(),
                              shipsureDetail.NoonReportNvaigation.DistGo == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportNvaigation.DistGo).ToString(),
                              shipsureDetail.NoonReportNvaigation.DistGo == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportNvaigation.DistGo).ToString()));
                        }

                        // Rows are appended in the order of these checks, so the collection order
                        // is the order of this code and not a sort by the leading number. This
                        // passage-distance row, when present, always follows any distance-to-go
                        // row.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.DisToGr);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportNvaigation.DisToGr);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(4, "DisToGr", "Dist. on Passage",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.DisToGr == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.DisToGr).ToString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.DisToGr == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.DisToGr).ToString(),
                              shipsureDetail.NoonReportNvaigation.DisToGr == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportNvaigation.DisToGr).ToString(),
                              shipsureDetail.NoonReportNvaigation.DisToGr == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportNvaigation.DisToGr).ToString()));
                        }

                        // Whether zero on one side and null on the other counts as a change is
                        // decided by GetFloatValue. If it maps null to zero, the two are equal and
                        // no row appears; otherwise they differ and a row with one null string is
                        // added.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.DistLog);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportNvaigation.DistLog);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(5, "DistLog", "Dist. by Engine",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.DistLog == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.DistLog).ToString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.DistLog == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.DistLog).ToString(),
                              shipsureDetail.NoonReportNvaigation.DistLog == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportNvaigation.DistLog).ToString(),
                              shipsureDetail.NoonReportNvaigation.DistLog == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportNvaigation.DistLog).ToString()));
                        }

                        // Average speed is both compared and displayed through GetFloatValue. Any
                        // change to that helper alters both which rows appear and the text they
                        // show.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.Speed);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportNvaigation.Speed);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(6, "Speed", "Avg. Speed",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.Speed == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.Speed).ToString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.Speed == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.Speed).ToString(),
                              shipsureDetail.NoonReportNvaigation.Speed == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportNvaigation.Speed).ToString(),
                              shipsureDetail.NoonReportNvaigation.Speed == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportNvaigation.Speed).ToString()));
                        }

                        // Speed over ground is a decimal field, while average speed above is a
                        // float one. Each stays on its matching helper and scratch pair. Moving a
                        // field to the other pair would need an explicit conversion, and that
                        // conversion could change which values compare equal.
                        aDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpeedOverGround);
                        bDecimalValue = GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpeedOverGround);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(7, "SpeedOverGround", "Speed over ground",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.SpeedOverGround == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpeedOverGround).ToString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.SpeedOverGround == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpeedOverGround).ToString(),
                              shipsureDetail.NoonReportNvaigation.SpeedOverGround == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpeedOverGround).ToString(),
                              shipsureDetail.NoonReportNvaigation.SpeedOverGround == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpeedOverGround).ToString()));
                        }

                        // Course is compared as a plain float with no angular handling. A course
                        // of 359.9 against 0.0 counts as a change like any other, and the row
                        // shows both numbers as they are.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.Course);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportNvaigation.Course);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(8, "Course", "Course",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.Course == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.Course).ToString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.Course == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportNvaigation.Course).ToString(),
                              shipsureDetail.NoonReportNvaigation.Course == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportNvaigation.Course).ToString(),
                              shipsureDetail.NoonReportNvaigation.Course == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportNvaigation.Course).ToString()));
                        }

                        // Latitude is split across three fields: degree in SpaNewLat1, minute in
                        // SpaNewLat2 and direction in Lat3. Each is compared on its own, so a
                        // single position change can add up to three rows. The degree and minute
                        // fields follow the decimal path.
                        aDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLat1);
                        bDecimalValue = GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpaNewLat1);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(9, "SpaNewLat1", "Latitute Degree",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLat1 == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLat1).ToString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLat1 == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLat1).ToString(),
                              shipsureDetail.NoonReportNvaigation.SpaNewLat1 == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpaNewLat1).ToString(),
                              shipsureDetail.NoonReportNvaigation.SpaNewLat1 == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpaNewLat1).ToString()));
                        }

                        // Minutes are compared separately from degrees. A move from 10 degrees 59
                        // minutes to 11 degrees 0 minutes adds both a degree row and a minute row.
                        aDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLat2);
                        bDecimalValue = GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpaNewLat2);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(10, "SpaNewLat2", "Latitude Minute",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLat2 == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLat2).ToString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLat2 == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLat2).ToString(),
                              shipsureDetail.NoonReportNvaigation.SpaNewLat2 == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpaNewLat2).ToString(),
                              shipsureDetail.NoonReportNvaigation.SpaNewLat2 == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpaNewLat2).ToString()));
                        }

                        // Lat3 is a string compared with the string inequality operator, which is
                        // ordinal and case-sensitive. "N" against "n" produces a row, as does null
                        // against an empty string. No lookup is applied, so both slots of each
                        // pair carry the raw text.
                        if (this.Entity.NoonReportDetail.NoonReportNvaigation.Lat3 != shipsureDetail.NoonReportNvaigation.Lat3)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(11, "Lat3", "Latitude Direction",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.Lat3,
                              this.Entity.NoonReportDetail.NoonReportNvaigation.Lat3,
                              shipsureDetail.NoonReportNvaigation.Lat3,
                              shipsureDetail.NoonReportNvaigation.Lat3));
                        }

                        // Longitude mirrors latitude: degree, minute and direction are separate
                        // rows. The longitude direction check sits after the UTC check, so in the
                        // collection the UTC row, when present, comes between longitude minute and
                        // longitude direction.
                        aDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLong1);
                        bDecimalValue = GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpaNewLong1);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(12, "SpaNewLong1", "Longitude Degree",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLong1 == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLong1).ToString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLong1 == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLong1).ToString(),
                              shipsureDetail.NoonReportNvaigation.SpaNewLong1 == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpaNewLong1).ToString(),
                              shipsureDetail.NoonReportNvaigation.SpaNewLong1 == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpaNewLong1).ToString()));
                        }

                        // Longitude minutes follow the decimal path. Each null side is passed as a
                        // null string in both of its slots.
                        aDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLong2);
                        bDecimalValue = GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpaNewLong2);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(13, "SpaNewLong2", "Longitude Minute",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLong2 == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLong2).ToString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLong2 == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.SpaNewLong2).ToString(),
                              shipsureDetail.NoonReportNvaigation.SpaNewLong2 == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpaNewLong2).ToString(),
                              shipsureDetail.NoonReportNvaigation.SpaNewLong2 == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.SpaNewLong2).ToString()));
                        }

                        // The time-zone offset is compared as a decimal and then looked up in
                        // UtcList, matching each item's Identifier against
                        // GetDecimalValue(...).ToString(). Decimal ToString keeps the value's
                        // scale and follows the current culture. So 5.5 and 5.50 give different
                        // strings, and a comma-separator culture gives "5,5". An unmatched offset,
                        // a null offset or a null UtcList leaves the description slot null.
                        aDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.TimeZoneClock);
                        bDecimalValue = GetDecimalValue(shipsureDetail.NoonReportNvaigation.TimeZoneClock);
                        if (aDecimalValue != bDecimalValue)
                        {
                            // For each side, Any confirms a match before FirstOrDefault fetches
                            // it. The Description access therefore never meets a null item, at the
                            // cost of searching UtcList twice per side. The value slots still
                            // carry the plain decimal text.
                            UpdatedRecordDetails.Add(GetUpdatedDetail(13, "TimeZoneClock", "UTC",
                              this.Entity.NoonReportDetail.NoonReportNvaigation.TimeZoneClock == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.TimeZoneClock).ToString(),
                              this.Entity.NoonReportDetail.NoonReportNvaigation.TimeZoneClock == null || UtcList == null || !UtcList.Any(x => x.Identifier ==  GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.TimeZoneClock).ToString()) ? default(string) : UtcList.FirstOrDefault(x => x.Identifier ==  GetDecimalValue(this.Entity.NoonReportDetail.NoonReportNvaigation.TimeZoneClock).ToString()).Description,
                              shipsureDetail.NoonReportNvaigation.TimeZoneClock == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportNvaigation.TimeZoneClock).ToString(),
                              shipsureDetail.NoonReportNvaigation.TimeZoneClock == null || UtcList == null || !UtcList.Any(x => x.Identifier == GetDecimalValue(shipsureDetail.NoonReportNvaigation.TimeZoneClock).ToString()) ? default(string) : UtcList.FirstOrDefault(x => x.Identifier == GetDecimalValue(shipsureDetail.NoonReportNvaigation.TimeZoneClock).ToString()).Description));
                        }

                        // Longitude direction is handled like Lat3: raw strings compared ordinally
                        // and passed unchanged in both slots. It is the last row of the first
                        // navigation pass; the navigation comment is checked much later.
                        if (this.Entity.NoonReportDetail.NoonReportNvaigation.Long3 != shipsureDetail.NoonReportNvaigation.Long3)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(14, "Long3", "Longitude Direction",
                            this.Entity.NoonReportDetail.NoonReportNvaigation.Long3,
                            this.Entity.NoonReportDetail.NoonReportNvaigation.Long3,
                            shipsureDetail.NoonReportNvaigation.Long3,
                            shipsureDetail.NoonReportNvaigation.Long3));
                        }
                    }

                    // Draft values are compared only when both reports carry a draft block. A
                    // missing block on either side means no draft rows at all.
                    if (this.Entity.NoonReportDetail.NoonReportVesselDraft != null && shipsureDetail.NoonReportVesselDraft != null)
                    {

                        // From here until the fuel group, every GetUpdatedDetail call runs while
                        // _sectionName holds Vessel Draft.
                        this._sectionName = "Vessel Draft";
                        // The aft and fore drafts are floats, while the mean draft below is a
                        // decimal, so this one block uses both helper paths and both scratch
                        // pairs.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDrftAftD);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportVesselDraft.SpaDrftAftD);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(15, "SpaDrftAftD", "Aft.",
                              this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDrftAftD == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDrftAftD).ToString(),
                              this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDrftAftD == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDrftAftD).ToString(),
                              shipsureDetail.NoonReportVesselDraft.SpaDrftAftD == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportVesselDraft.SpaDrftAftD).ToString(),
                              shipsureDetail.NoonReportVesselDraft.SpaDrftAftD == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportVesselDraft.SpaDrftAftD).ToString()));
                        }

                        // The fore row is independent of the aft row. A draft change at both ends
                        // therefore adds two rows, and a change at one end adds only that one.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDrftFwdD);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportVesselDraft.SpaDrftFwdD);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(16, "SpaDrftFwdD", "Fore",
                              this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDrftFwdD == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDrftFwdD).ToString(),
                              this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDrftFwdD == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDrftFwdD).ToString(),
                              shipsureDetail.NoonReportVesselDraft.SpaDrftFwdD == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportVesselDraft.SpaDrftFwdD).ToString(),
                              shipsureDetail.NoonReportVesselDraft.SpaDrftFwdD == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportVesselDraft.SpaDrftFwdD).ToString()));
                        }

                        // Here bDecimalValue takes the local value and aDecimalValue the incoming
                        // one, the reverse of most blocks. The inequality gives the same result
                        // either way. The display arguments still list the local side first.
                        bDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDraftMeanD);
                        aDecimalValue = GetDecimalValue(shipsureDetail.NoonReportVesselDraft.SpaDraftMeanD);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(17, "SpaDraftMeanD", "Mean",
                              this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDraftMeanD == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDraftMeanD).ToString(),
                              this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDraftMeanD == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportVesselDraft.SpaDraftMeanD).ToString(),
                              shipsureDetail.NoonReportVesselDraft.SpaDraftMeanD == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportVesselDraft.SpaDraftMeanD).ToString(),
                              shipsureDetail.NoonReportVesselDraft.SpaDraftMeanD == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportVesselDraft.SpaDraftMeanD).ToString()));
                        }
                    }

                    // The fuel block holds remaining-on-board amounts and consumptions grouped
                    // under the labels DG Consumption, Cargo Heat, ME Consumption and Boiler, each
                    // for the grades DO, FO, GO and LSFO. Every field is a float compared after
                    // GetFloatValue.
                    if (this.Entity.NoonReportDetail.FuelRob != null && shipsureDetail.FuelRob != null)
                    {
                        // All fuel rows, from ROB through boiler consumption, are built while
                        // _sectionName holds Fuel ROB. There is no separate section name per
                        // consumer.
                        this._sectionName = "Fuel ROB";
                        // DO ROB is the first fuel row. When an incoming block carries the same
                        // four ROB values as the local one, none of these rows are added, and only
                        // the grades that changed appear.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoRob);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.DoRob);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(18, "DoRob", "DO ROB",
                              this.Entity.NoonReportDetail.FuelRob.DoRob == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoRob).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.DoRob == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoRob).ToString(),
                              shipsureDetail.FuelRob.DoRob == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.DoRob).ToString(),
                              shipsureDetail.FuelRob.DoRob == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.DoRob).ToString()));
                        }

                        // FO ROB: a change of 0.1 in either direction adds a row. This code
                        // applies no rounding here, unlike the weather temperatures and speeds
                        // further down, which are rounded to two places before comparing.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoRob);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.FoRob);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(19, "FoRob", "FO ROB",
                              this.Entity.NoonReportDetail.FuelRob.FoRob == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoRob).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.FoRob == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoRob).ToString(),
                              shipsureDetail.FuelRob.FoRob == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.FoRob).ToString(),
                              shipsureDetail.FuelRob.FoRob == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.FoRob).ToString()));
                        }

                        // GO ROB follows the same float path. Its key argument is the property
                        // name, which keeps the row distinct from the GoConsumption, GoCargoHeat,
                        // GoMainEngine and GoBoiler rows of the same grade.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoRob);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.GoRob);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(20, "GoRob", "GO ROB",
                              this.Entity.NoonReportDetail.FuelRob.GoRob == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoRob).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.GoRob == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoRob).ToString(),
                              shipsureDetail.FuelRob.GoRob == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.GoRob).ToString(),
                              shipsureDetail.FuelRob.GoRob == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.GoRob).ToString()));
                        }

                        // LSFO ROB closes the four ROB rows. The DG consumption rows that follow
                        // use the same DO, FO, GO, LSFO order.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoRob);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.LsfoRob);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(21, "LsfoRob", "LSFO ROB",
                              this.Entity.NoonReportDetail.FuelRob.LsfoRob == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoRob).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.LsfoRob == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoRob).ToString(),
                              shipsureDetail.FuelRob.LsfoRob == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.LsfoRob).ToString(),
                              shipsureDetail.FuelRob.LsfoRob == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.LsfoRob).ToString()));
                        }

                        // DG consumption rows begin here. Only the field and the row arguments
                        // change from the ROB rows above; the comparison and formatting pattern is
                        // the same.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoConsumption);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.DoConsumption);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(22, "DoConsumption", "DO DG Consumption",
                              this.Entity.NoonReportDetail.FuelRob.DoConsumption == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoConsumption).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.DoConsumption == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoConsumption).ToString(),
                              shipsureDetail.FuelRob.DoConsumption == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.DoConsumption).ToString(),
                              shipsureDetail.FuelRob.DoConsumption == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.DoConsumption).ToString()));
                        }

                        // When one side reports 0 and the other leaves this field null, whether a
                        // row appears depends on how GetFloatValue treats null. This code adds no
                        // rule of its own for that case.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoConsumption);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.FoConsumption);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(22, "FoConsumption", "FO DG Consumption",
                              this.Entity.NoonReportDetail.FuelRob.FoConsumption == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoConsumption).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.FoConsumption == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoConsumption).ToString(),
                              shipsureDetail.FuelRob.FoConsumption == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.FoConsumption).ToString(),
                              shipsureDetail.FuelRob.FoConsumption == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.FoConsumption).ToString()));
                        }

                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoConsumption);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.GoConsumption);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(23, "GoConsumption", "GO DG Consumption",
                              this.Entity.NoonReportDetail.FuelRob.GoConsumption == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoConsumption).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.GoConsumption == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoConsumption).ToString(),
                              shipsureDetail.FuelRob.GoConsumption == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.GoConsumption).ToString(),
                              shipsureDetail.FuelRob.GoConsumption == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.GoConsumption).ToString()));
                        }

                        // LSFO DG consumption is the last of this consumer group. A null block
                        // field on one side is shown as a null string only on that side.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoConsumption);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.LsfoConsumption);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(24, "LsfoConsumption", "LSFO DG Consumption",
                              this.Entity.NoonReportDetail.FuelRob.LsfoConsumption == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoConsumption).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.LsfoConsumption == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoConsumption).ToString(),
                              shipsureDetail.FuelRob.LsfoConsumption == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.LsfoConsumption).ToString(),
                              shipsureDetail.FuelRob.LsfoConsumption == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.LsfoConsumption).ToString()));
                        }

                        //Cargo Heater
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoCargoHeat);
                        // Cargo heat rows run DO, GO, FO, LSFO, which differs from the DO, FO, GO,
                        // LSFO order above. The collection receives them in the order written
                        // here.
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.DoCargoHeat);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(25, "DoCargoHeat", "DO Cargo Heat",
                              this.Entity.NoonReportDetail.FuelRob.DoCargoHeat == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoCargoHeat).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.DoCargoHeat == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoCargoHeat).ToString(),
                              shipsureDetail.FuelRob.DoCargoHeat == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.DoCargoHeat).ToString(),
                              shipsureDetail.FuelRob.DoCargoHeat == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.DoCargoHeat).ToString()));
                        }

                        // GO cargo heat is compared and shown through GetFloatValue like the other
                        // fuel fields.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoCargoHeat);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.GoCargoHeat);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(26, "GoCargoHeat", "GO Cargo Heat",
                              this.Entity.NoonReportDetail.FuelRob.GoCargoHeat == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoCargoHeat).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.GoCargoHeat == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoCargoHeat).ToString(),
                              shipsureDetail.FuelRob.GoCargoHeat == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.GoCargoHeat).ToString(),
                              shipsureDetail.FuelRob.GoCargoHeat == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.GoCargoHeat).ToString()));
                        }

                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoCargoHeat);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.FoCargoHeat);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(27, "FoCargoHeat", "FO Cargo Heat",
                              this.Entity.NoonReportDetail.FuelRob.FoCargoHeat == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoCargoHeat).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.FoCargoHeat == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoCargoHeat).ToString(),
                              shipsureDetail.FuelRob.FoCargoHeat == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.FoCargoHeat).ToString(),
                              shipsureDetail.FuelRob.FoCargoHeat == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.FoCargoHeat).ToString()));
                        }

                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoCargoHeat);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.LsfoCargoHeat);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(28, "LsfoCargoHeat", "LSFO Cargo Heat",
                              this.Entity.NoonReportDetail.FuelRob.LsfoCargoHeat == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoCargoHeat).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.LsfoCargoHeat == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoCargoHeat).ToString(),
                              shipsureDetail.FuelRob.LsfoCargoHeat == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.LsfoCargoHeat).ToString(),
                              shipsureDetail.FuelRob.LsfoCargoHeat == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.LsfoCargoHeat).ToString()));
                        }

                        // Main-engine rows run LSFO, GO, FO, DO, the reverse of the ROB order. The
                        // collection keeps this order, so any display that lists rows in
                        // collection order shows LSFO first.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoMainEngine);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.LsfoMainEngine);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(31, "LsfoMainEngine", "LSFO ME Consumption",
                              this.Entity.NoonReportDetail.FuelRob.LsfoMainEngine == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoMainEngine).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.LsfoMainEngine == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoMainEngine).ToString(),
                              shipsureDetail.FuelRob.LsfoMainEngine == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.LsfoMainEngine).ToString(),
                              shipsureDetail.FuelRob.LsfoMainEngine == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.LsfoMainEngine).ToString()));
                        }

                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoMainEngine);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.GoMainEngine);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(32, "GoMainEngine", "GO ME Consumption",
                              this.Entity.NoonReportDetail.FuelRob.GoMainEngine == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoMainEngine).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.GoMainEngine == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoMainEngine).ToString(),
                              shipsureDetail.FuelRob.GoMainEngine == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.GoMainEngine).ToString(),
                              shipsureDetail.FuelRob.GoMainEngine == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.GoMainEngine).ToString()));
                        }

                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoMainEngine);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.FoMainEngine);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(32, "FoMainEngine", "FO ME Consumption",
                              this.Entity.NoonReportDetail.FuelRob.FoMainEngine == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoMainEngine).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.FoMainEngine == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoMainEngine).ToString(),
                              shipsureDetail.FuelRob.FoMainEngine == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.FoMainEngine).ToString(),
                              shipsureDetail.FuelRob.FoMainEngine == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.FoMainEngine).ToString()));
                        }
                        // DO main-engine consumption is the last main-engine row. Each of these
                        // four fields is tested on its own, so one changed grade adds exactly one
                        // row.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoMainEngine);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.DoMainEngine);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(32, "DoMainEngine", "DO ME Consumption",
                              this.Entity.NoonReportDetail.FuelRob.DoMainEngine == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoMainEngine).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.DoMainEngine == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoMainEngine).ToString(),
                              shipsureDetail.FuelRob.DoMainEngine == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.DoMainEngine).ToString(),
                              shipsureDetail.FuelRob.DoMainEngine == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.DoMainEngine).ToString()));
                        }

                        // Boiler rows run GO, DO, FO, LSFO and close the fuel block. Nothing after
                        // them in this group changes _sectionName.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoBoiler);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.GoBoiler);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(33, "GoBoiler", "GO Boiler",
                              this.Entity.NoonReportDetail.FuelRob.GoBoiler == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoBoiler).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.GoBoiler == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.GoBoiler).ToString(),
                              shipsureDetail.FuelRob.GoBoiler == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.GoBoiler).ToString(),
                              shipsureDetail.FuelRob.GoBoiler == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.GoBoiler).ToString()));
                        }

                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoBoiler);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.DoBoiler);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(90, "DoBoiler", "DO Boiler",
                              this.Entity.NoonReportDetail.FuelRob.DoBoiler == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoBoiler).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.DoBoiler == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.DoBoiler).ToString(),
                              shipsureDetail.FuelRob.DoBoiler == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.DoBoiler).ToString(),
                              shipsureDetail.FuelRob.DoBoiler == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.DoBoiler).ToString()));
                        }

                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoBoiler);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.FoBoiler);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(91, "FoBoiler", "FO Boiler",
                              this.Entity.NoonReportDetail.FuelRob.FoBoiler == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoBoiler).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.FoBoiler == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.FoBoiler).ToString(),
                              shipsureDetail.FuelRob.FoBoiler == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.FoBoiler).ToString(),
                              shipsureDetail.FuelRob.FoBoiler == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.FoBoiler).ToString()));
                        }

                        // LSFO boiler is the final fuel comparison. After it, control moves to the
                        // fresh water and lube oil block.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoBoiler);
                        bFloatValue = GetFloatValue(shipsureDetail.FuelRob.LsfoBoiler);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(92, "LsfoBoiler", "LSFO Boiler",
                              this.Entity.NoonReportDetail.FuelRob.LsfoBoiler == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoBoiler).ToString(),
                              this.Entity.NoonReportDetail.FuelRob.LsfoBoiler == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.FuelRob.LsfoBoiler).ToString(),
                              shipsureDetail.FuelRob.LsfoBoiler == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.LsfoBoiler).ToString(),
                              shipsureDetail.FuelRob.LsfoBoiler == null ? default(string) : GetFloatValue(shipsureDetail.FuelRob.LsfoBoiler).ToString()));
                        }
                    }

                    // Fresh water and lube oil share one sub-object, so a single guard covers both
                    // sections, and the section name changes partway through the block. If either
                    // side lacks this sub-object, neither section produces rows.
                    if (this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil != null && shipsureDetail.NoonReportFreshWaterLubeOil != null)
                    {

                        // The four fresh-water rows below are built under Fresh Water. The
                        // lube-oil rows switch to their own section name later in the same block.
                        this._sectionName = "Fresh Water";

                        // Domestic ROB is a decimal, while technical ROB and both production
                        // values are floats. The block therefore alternates between the decimal
                        // and float scratch pairs.
                        aDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwRob);
                        bDecimalValue = GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwRob);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(34, "SpaFwRob", "Domestic ROB",
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwRob == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwRob).ToString(),
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwRob == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwRob).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwRob == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwRob).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwRob == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwRob).ToString()));
                        }

                        // Technical ROB is compared after GetFloatValue. A null on either side is
                        // passed as a null string for that side only.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwTechRob);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwTechRob);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(34, "SpaFwTechRob", "Technical ROB",
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwTechRob == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwTechRob).ToString(),
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwTechRob == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwTechRob).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwTechRob == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwTechRob).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwTechRob == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwTechRob).ToString()));
                        }

                        // Domestic production is a float field with the same null and formatting
                        // handling as the rows above.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwGener);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwGener);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(35, "SpaFwGener", "Domestic Production",
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwGener == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwGener).ToString(),
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwGener == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwGener).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwGener == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwGener).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwGener == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwGener).ToString()));
                        }

                        // Technical production closes the fresh-water section. The next statement
                        // changes _sectionName before any lube-oil row is built.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwTechGener);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwTechGener);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(35, "SpaFwTechGener", "Technical Production",
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwTechGener == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwTechGener).ToString(),
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwTechGener == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaFwTechGener).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwTechGener == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwTechGener).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwTechGener == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaFwTechGener).ToString()));
                        }

                        // _sectionName changes to Lube Oil for the remaining rows of this block.
                        // The rows above were built under Fresh Water, so moving a statement
                        // across this assignment changes its section.
                        this._sectionName = "Lube Oil";
                        // As in the mean-draft case, the local value goes into bDecimalValue. The
                        // order inside the inequality does not affect the result.
                        bDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob);
                        aDecimalValue = GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(36, "SpaAuxLubeOilRob", "Aux ROB",
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob).ToString(),
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaAuxLubeOilRob).ToString()));
                        }

                        // CLO ROB is a decimal field. Any change after GetDecimalValue, however
                        // small, adds a row, since this code applies no tolerance.
                        aDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob);
                        bDecimalValue = GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(37, "SpaClyLubeOilRob", "CLO ROB",
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob).ToString(),
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilRob).ToString()));
                        }

                        // General lube-oil ROB follows the same decimal path, with null on one
                        // side shown as a null string on that side.
                        aDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob);
                        bDecimalValue = GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(39, "SpaGeneralLubeOilRob", "General ROB",
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob).ToString(),
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaGeneralLubeOilRob).ToString()));
                        }

                        // CLO consumption is the last lube-oil row and the last use of this shared
                        // sub-object.
                        aDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption);
                        bDecimalValue = GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(40, "SpaClyLubeOilConsumption", "CLO Consumption",
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption).ToString(),
                              this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption).ToString(),
                              shipsureDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportFreshWaterLubeOil.SpaClyLubeOilConsumption).ToString()));
                        }
                    }

                    // The waste block compares a single field, sludge ROB, and needs both reports
                    // to carry the capacity sub-object.
                    if (this.Entity.NoonReportDetail.NoonReportConsumptionCapacityRob != null && shipsureDetail.NoonReportConsumptionCapacityRob != null)
                    {

                        // _sectionName is Waste ROB only for the one sludge row, and the slips
                        // block replaces it right after.
                        this._sectionName = "Waste ROB";
                        aDecimalValue = GetDecimalValue(this.Entity.NoonReportDetail.NoonReportConsumptionCapacityRob.SpaRobsludge);
                        bDecimalValue = GetDecimalValue(shipsureDetail.NoonReportConsumptionCapacityRob.SpaRobsludge);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(41, "SpaRobsludge", "Sludge ROB",
                              this.Entity.NoonReportDetail.NoonReportConsumptionCapacityRob.SpaRobsludge == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportConsumptionCapacityRob.SpaRobsludge).ToString(),
                              this.Entity.NoonReportDetail.NoonReportConsumptionCapacityRob.SpaRobsludge == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportConsumptionCapacityRob.SpaRobsludge).ToString(),
                              shipsureDetail.NoonReportConsumptionCapacityRob.SpaRobsludge == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportConsumptionCapacityRob.SpaRobsludge).ToString(),
                              shipsureDetail.NoonReportConsumptionCapacityRob.SpaRobsludge == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportConsumptionCapacityRob.SpaRobsludge).ToString()));
                        }
                    }

                    // Slip and power-output fields share one sub-object. As with fresh water and
                    // lube oil, the section name changes partway through the block.
                    if (this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput != null && shipsureDetail.NoonReportSlipAndPowerOutput != null)
                    {

                        this._sectionName = "Slips";

                        // Total revolution is compared as a float through GetFloatValue but
                        // displayed through GetDecimalFromFloat. The shown strings therefore come
                        // from a different helper than the values tested. Both display slots of
                        // each side use that converted text.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.TotRev2);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.TotRev2);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(42, "TotRev2", "Total Revolution",
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.TotRev2 == null ? default(string) : GetDecimalFromFloat(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.TotRev2).ToString(),
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.TotRev2 == null ? default(string) : GetDecimalFromFloat(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.TotRev2).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.TotRev2 == null ? default(string) : GetDecimalFromFloat(shipsureDetail.NoonReportSlipAndPowerOutput.TotRev2).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.TotRev2 == null ? default(string) : GetDecimalFromFloat(shipsureDetail.NoonReportSlipAndPowerOutput.TotRev2).ToString()));
                        }

                        // Previous revolution follows the same split: compared through
                        // GetFloatValue, displayed through GetDecimalFromFloat.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.TotRev1);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.TotRev1);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(43, "TotRev1", "Previous Revolution",
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.TotRev1 == null ? default(string) : GetDecimalFromFloat(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.TotRev1).ToString(),
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.TotRev1 == null ? default(string) : GetDecimalFromFloat(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.TotRev1).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.TotRev1 == null ? default(string) : GetDecimalFromFloat(shipsureDetail.NoonReportSlipAndPowerOutput.TotRev1).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.TotRev1 == null ? default(string) : GetDecimalFromFloat(shipsureDetail.NoonReportSlipAndPowerOutput.TotRev1).ToString()));
                        }

                        // RPM is compared and displayed through GetFloatValue, unlike the two
                        // revolution counters above. It is the last row under Slips.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.Rpm);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.Rpm);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(44, "Rpm", "RPM",
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.Rpm == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.Rpm).ToString(),
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.Rpm == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.Rpm).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.Rpm == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.Rpm).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.Rpm == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.Rpm).ToString()));
                        }

                        // The section name becomes Total Power Output here, so the power rows and
                        // SFOC are grouped apart from the RPM row even though they come from the
                        // same sub-object.
                        this._sectionName = "Total Power Output";
                        // Main-engine power output is a float compared exactly after
                        // GetFloatValue.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputMe);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputMe);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(45, "PowerOutputMe", "M/E (kW/h)",
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputMe == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputMe).ToString(),
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputMe == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputMe).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputMe == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputMe).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputMe == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputMe).ToString()));
                        }

                        // Shaft-generator output uses the same float path. A present value against
                        // a null one adds a row with a null string on the empty side.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputShaftGen);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputShaftGen);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(46, "PowerOutputShaftGen", "Shaft Generator",
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputShaftGen == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputShaftGen).ToString(),
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputShaftGen == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputShaftGen).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputShaftGen == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputShaftGen).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputShaftGen == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputShaftGen).ToString()));
                        }

                        // Diesel-engine output is the last float row of this block.
                        aFloatValue = GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputDieselEng);
                        bFloatValue = GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputDieselEng);
                        if (aFloatValue != bFloatValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(47, "PowerOutputDieselEng", "Diesel Eng.",
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputDieselEng == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputDieselEng).ToString(),
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputDieselEng == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.PowerOutputDieselEng).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputDieselEng == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputDieselEng).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputDieselEng == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportSlipAndPowerOutput.PowerOutputDieselEng).ToString()));
                        }

                        // The local SFOC is taken as it is, while the incoming SFOC passes through
                        // GetDecimalValue before the comparison. Both display strings are still
                        // built with GetDecimalValue on their own side.
                        bDecimalValue = this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.SpaSfoc;
                        aDecimalValue = GetDecimalValue(shipsureDetail.NoonReportSlipAndPowerOutput.SpaSfoc);
                        if (aDecimalValue != bDecimalValue)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(48, "SpaSfoc", "SFOC",
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.SpaSfoc == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.SpaSfoc).ToString(),
                              this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.SpaSfoc == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportSlipAndPowerOutput.SpaSfoc).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.SpaSfoc == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportSlipAndPowerOutput.SpaSfoc).ToString(),
                              shipsureDetail.NoonReportSlipAndPowerOutput.SpaSfoc == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportSlipAndPowerOutput.SpaSfoc).ToString()));
                        }
                    }



                    // Running hours are compared only when both lists exist and each has at least
                    // one entry. An empty list on either side means no running-hour rows at all,
                    // even if the other list is full.
                    if (this.Entity.NoonReportDetail.VoyageRunningHourList != null && this.Entity.NoonReportDetail.VoyageRunningHourList.Any() && shipsureDetail.VoyageRunningHourList != null && shipsureDetail.VoyageRunningHourList.Any())
                    {
                        // All running-hour rows, for every engine part, are built while
                        // _sectionName holds Running Hours.
                        this._sectionName = "Running Hours";
                        // List.ForEach walks the local entries in list order. The lambda writes
                        // the shared scratch locals and appends to UpdatedRecordDetails, so rows
                        // follow the local list's order and not the incoming list's.
                        this.Entity.NoonReportDetail.VoyageRunningHourList.ForEach(RunHour =>
                        {
                            // Finds the incoming entry with the same PartName using exact,
                            // case-sensitive string equality. Any followed by FirstOrDefault gives
                            // the first match, or null when none exists. Incoming entries with no
                            // local counterpart are never visited, and duplicates after the first
                            // match are ignored.
                            var shipsurerunhour = shipsureDetail.VoyageRunningHourList.Any(x => x.PartName == RunHour.PartName)
                                                ? shipsureDetail.VoyageRunningHourList.FirstOrDefault(x => x.PartName == RunHour.PartName)
                                                : null;
                            // A local entry with no incoming partner is skipped silently and adds
                            // no rows.
                            if (shipsurerunhour != null)
                            {
                                // The branch is chosen by substring: the enum member name from
                                // ToString plus a digit, such as "MainEngine1". Checks run in
                                // order and the first hit wins, so a PartName containing
                                // "MainEngine12" also contains "MainEngine1" and takes this
                                // branch. A PartName matching none of the patterns adds no rows.
                                if (RunHour.PartName.Contains(VoyageEngineType.MainEngine.ToString() + "1"))
                                {
                                    // The key argument is PartName followed by the field name, so
                                    // a part named MainEngine1 yields the key MainEngine1Previous.
                                    // The label text, such as ME1 Past Hrs, is fixed in the code
                                    // whatever the PartName says.
                                    bDecimalValue = GetDecimalValue(RunHour.Previous);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Previous);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(49, RunHour.PartName + "Previous", "ME1 Past Hrs",
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString()));
                                    }

                                    // ME1 current hours is the Daily field. The decimal comparison
                                    // and null-to-null-string handling match the Previous row
                                    // above.
                                    bDecimalValue = GetDecimalValue(RunHour.Daily);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Daily);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(50, RunHour.PartName + "Daily", "ME1 Current Hrs",
                                            RunHour.Daily == null ? default(string) : GetDecimalValue(RunHour.Daily).ToString(),
                                            RunHour.Daily == null ? default(string) : GetDecimalValue(RunHour.Daily).ToString(),
                                            shipsurerunhour.Daily == null ? default(string) : GetDecimalValue(shipsurerunhour.Daily).ToString(),
                                            shipsurerunhour.Daily == null ? default(string) : GetDecimalValue(shipsurerunhour.Daily).ToString()));
                                    }

                                    // ME1 total hours: the Total field on each side is compared
                                    // after GetDecimalValue.
                                    bDecimalValue = GetDecimalValue(RunHour.Total);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Total);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(51, RunHour.PartName + "Total", "ME1 Total Hrs",
                                            RunHour.Total == null ? default(string) : GetDecimalValue(RunHour.Total).ToString(),
                                            RunHour.Total == null ? default(string) : GetDecimalValue(RunHour.Total).ToString(),
                                            shipsurerunhour.Total == null ? default(string) : GetDecimalValue(shipsurerunhour.Total).ToString(),
                                            shipsurerunhour.Total == null ? default(string) : GetDecimalValue(shipsurerunhour.Total).ToString()));
                                    }

                                    // ME1 is one of the parts whose PowerOutput is compared; the
                                    // others are DG1 to DG3 and SG1.
                                    bDecimalValue = GetDecimalValue(RunHour.PowerOutput);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.PowerOutput);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(52, RunHour.PartName + "PowerOutput", "ME1 Power",
                                            RunHour.PowerOutput == null ? default(string) : GetDecimalValue(RunHour.PowerOutput).ToString(),
                                            RunHour.PowerOutput == null ? default(string) : GetDecimalValue(RunHour.PowerOutput).ToString(),
                                            shipsurerunhour.PowerOutput == null ? default(string) : GetDecimalValue(shipsurerunhour.PowerOutput).ToString(),
                                            shipsurerunhour.PowerOutput == null ? default(string) : GetDecimalValue(shipsurerunhour.PowerOutput).ToString()));
                                    }
                                }

                                else if (RunHour.PartName.Contains(VoyageEngineType.MainEngine.ToString() + "2"))
                                {
                                    // ME2 compares only Previous. Changes to its Daily, Total or
                                    // PowerOutput add no rows.
                                    bDecimalValue = GetDecimalValue(RunHour.Previous);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Previous);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(53, RunHour.PartName + "Previous", "ME2 Past Hrs",
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString()));
                                    }
                                }
                                else if (RunHour.PartName.Contains(VoyageEngineType.DieselGenerator.ToString() + "1"))
                                {
                                    // DG1 compares all four fields: Previous, Daily, Total and
                                    // PowerOutput, each as a separate row.
                                    bDecimalValue = GetDecimalValue(RunHour.Previous);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Previous);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(54, RunHour.PartName + "Previous", "DG1 Past Hrs",
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString()));
                                    }

                                    // For Daily the scratch assignment is reversed, with the local
                                    // value in aDecimalValue. The inequality is symmetric, so the
                                    // result is unchanged.
                                    aDecimalValue = GetDecimalValue(RunHour.Daily);
                                    bDecimalValue = GetDecimalValue(shipsurerunhour.Daily);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(55, RunHour.PartName + "Daily", "DG1 Current Hrs",
                                            RunHour.Daily == null ? default(string) : GetDecimalValue(RunHour.Daily).ToString(),
                                            RunHour.Daily == null ? default(string) : GetDecimalValue(RunHour.Daily).ToString(),
                                            shipsurerunhour.Daily == null ? default(string) : GetDecimalValue(shipsurerunhour.Daily).ToString(),
                                            shipsurerunhour.Daily == null ? default(string) : GetDecimalValue(shipsurerunhour.Daily).ToString()));
                                    }

                                    // DG1 total hours go through the same decimal path and null
                                    // handling as the rows before.
                                    bDecimalValue = GetDecimalValue(RunHour.Total);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Total);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(56, RunHour.PartName + "Total", "DG1 Total Hrs",
                                            RunHour.Total == null ? default(string) : GetDecimalValue(RunHour.Total).ToString(),
                                            RunHour.Total == null ? default(string) : GetDecimalValue(RunHour.Total).ToString(),
                                            shipsurerunhour.Total == null ? default(string) : GetDecimalValue(shipsurerunhour.Total).ToString(),
                                            shipsurerunhour.Total == null ? default(string) : GetDecimalValue(shipsurerunhour.Total).ToString()));
                                    }

                                    aDecimalValue = GetDecimalValue(RunHour.PowerOutput);
                                    bDecimalValue = GetDecimalValue(shipsurerunhour.PowerOutput);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(57, RunHour.PartName + "PowerOutput", "DG1 Power",
                                            RunHour.PowerOutput == null ? default(string) : GetDecimalValue(RunHour.PowerOutput).ToString(),
                                            RunHour.PowerOutput == null ? default(string) : GetDecimalValue(RunHour.PowerOutput).ToString(),
                                            shipsurerunhour.PowerOutput == null ? default(string) : GetDecimalValue(shipsurerunhour.PowerOutput).ToString(),
                                            shipsurerunhour.PowerOutput == null ? default(string) : GetDecimalValue(shipsurerunhour.PowerOutput).ToString()));
                                    }
                                }
                                else if (RunHour.PartName.Contains(VoyageEngineType.DieselGenerator.ToString() + "2"))
                                {
                                    // DG2 uses the same four fields as DG1, each with its own
                                    // fixed label and leading number.
                                    bDecimalValue = GetDecimalValue(RunHour.Previous);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Previous);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(58, RunHour.PartName + "Previous", "DG2 Past Hrs",
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString()));
                                    }

                                    aDecimalValue = GetDecimalValue(RunHour.Daily);
                                    bDecimalValue = GetDecimalValue(shipsurerunhour.Daily);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(59, RunHour.PartName + "Daily", "DG2 Current Hrs",
                                            RunHour.Daily == null ? default(string) : GetDecimalValue(RunHour.Daily).ToString(),
                                            RunHour.Daily == null ? default(string) : GetDecimalValue(RunHour.Daily).ToString(),
                                            shipsurerunhour.Daily == null ? default(string) : GetDecimalValue(shipsurerunhour.Daily).ToString(),
                                            shipsurerunhour.Daily == null ? default(string) : GetDecimalValue(shipsurerunhour.Daily).ToString()));
                                    }

                                    bDecimalValue = GetDecimalValue(RunHour.Total);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Total);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(60, RunHour.PartName + "Total", "DG2 Total Hrs",
                                            RunHour.Total == null ? default(string) : GetDecimalValue(RunHour.Total).ToString(),
                                            RunHour.Total == null ? default(string) : GetDecimalValue(RunHour.Total).ToString(),
                                            shipsurerunhour.Total == null ? default(string) : GetDecimalValue(shipsurerunhour.Total).ToString(),
                                            shipsurerunhour.Total == null ? default(string) : GetDecimalValue(shipsurerunhour.Total).ToString()));
                                    }

                                    aDecimalValue = GetDecimalValue(RunHour.PowerOutput);
                                    bDecimalValue = GetDecimalValue(shipsurerunhour.PowerOutput);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(61, RunHour.PartName + "PowerOutput", "DG2 Power",
                                            RunHour.PowerOutput == null ? default(string) : GetDecimalValue(RunHour.PowerOutput).ToString(),
                                            RunHour.PowerOutput == null ? default(string) : GetDecimalValue(RunHour.PowerOutput).ToString(),
                                            shipsurerunhour.PowerOutput == null ? default(string) : GetDecimalValue(shipsurerunhour.PowerOutput).ToString(),
                                            shipsurerunhour.PowerOutput == null ? default(string) : GetDecimalValue(shipsurerunhour.PowerOutput).ToString()));
                                    }
                                }
                                else if (RunHour.PartName.Contains(VoyageEngineType.DieselGenerator.ToString() + "3"))
                                {
                                    // DG3 repeats the DG1 pattern for all four fields.
                                    bDecimalValue = GetDecimalValue(RunHour.Previous);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Previous);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(62, RunHour.PartName + "Previous", "DG3 Past Hrs",
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString()));
                                    }

                                    aDecimalValue = GetDecimalValue(RunHour.Daily);
                                    bDecimalValue = GetDecimalValue(shipsurerunhour.Daily);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(63, RunHour.PartName + "Daily", "DG3 Current Hrs",
                                            RunHour.Daily == null ? default(string) : GetDecimalValue(RunHour.Daily).ToString(),
                                            RunHour.Daily == null ? default(string) : GetDecimalValue(RunHour.Daily).ToString(),
                                            shipsurerunhour.Daily == null ? default(string) : GetDecimalValue(shipsurerunhour.Daily).ToString(),
                                            shipsurerunhour.Daily == null ? default(string) : GetDecimalValue(shipsurerunhour.Daily).ToString()));
                                    }

                                    bDecimalValue = GetDecimalValue(RunHour.Total);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Total);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(64, RunHour.PartName + "Total", "DG3 Total Hrs",
                                            RunHour.Total == null ? default(string) : GetDecimalValue(RunHour.Total).ToString(),
                                            RunHour.Total == null ? default(string) : GetDecimalValue(RunHour.Total).ToString(),
                                            shipsurerunhour.Total == null ? default(string) : GetDecimalValue(shipsurerunhour.Total).ToString(),
                                            shipsurerunhour.Total == null ? default(string) : GetDecimalValue(shipsurerunhour.Total).ToString()));
                                    }

                                    aDecimalValue = GetDecimalValue(RunHour.PowerOutput);
                                    bDecimalValue = GetDecimalValue(shipsurerunhour.PowerOutput);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(65, RunHour.PartName + "PowerOutput", "DG3 Power",
                                            RunHour.PowerOutput == null ? default(string) : GetDecimalValue(RunHour.PowerOutput).ToString(),
                                            RunHour.PowerOutput == null ? default(string) : GetDecimalValue(RunHour.PowerOutput).ToString(),
                                            shipsurerunhour.PowerOutput == null ? default(string) : GetDecimalValue(shipsurerunhour.PowerOutput).ToString(),
                                            shipsurerunhour.PowerOutput == null ? default(string) : GetDecimalValue(shipsurerunhour.PowerOutput).ToString()));
                                    }
                                }
                                else if (RunHour.PartName.Contains(VoyageEngineType.DieselGenerator.ToString() + "4"))
                                {
                                    // DG4 compares only Previous. Its other running-hour fields
                                    // add no rows.
                                    bDecimalValue = GetDecimalValue(RunHour.Previous);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Previous);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(66, RunHour.PartName + "Previous", "DG4 Past Hrs",
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString()));
                                    }
                                }
                                else if (RunHour.PartName.Contains(VoyageEngineType.Boiler.ToString() + "1"))
                                {
                                    // Boiler1 compares Previous, Daily and Total. Boiler parts
                                    // have no PowerOutput check.
                                    aDecimalValue = GetDecimalValue(RunHour.Previous);
                                    bDecimalValue = GetDecimalValue(shipsurerunhour.Previous);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(67, RunHour.PartName + "Previous", "Boiler1 Past Hrs",
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString()));
                                    }

                                    bDecimalValue = GetDecimalValue(RunHour.Daily);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Daily);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(68, RunHour.PartName + "Daily", "Boiler1 Current Hrs",
                                            RunHour.Daily == null ? default(string) : GetDecimalValue(RunHour.Daily).ToString(),
                                            RunHour.Daily == null ? default(string) : GetDecimalValue(RunHour.Daily).ToString(),
                                            shipsurerunhour.Daily == null ? default(string) : GetDecimalValue(shipsurerunhour.Daily).ToString(),
                                            shipsurerunhour.Daily == null ? default(string) : GetDecimalValue(shipsurerunhour.Daily).ToString()));
                                    }

                                    bDecimalValue = GetDecimalValue(RunHour.Total);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Total);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(69, RunHour.PartName + "Total", "Boiler1 Total Hrs",
                                            RunHour.Total == null ? default(string) : GetDecimalValue(RunHour.Total).ToString(),
                                            RunHour.Total == null ? default(string) : GetDecimalValue(RunHour.Total).ToString(),
                                            shipsurerunhour.Total == null ? default(string) : GetDecimalValue(shipsurerunhour.Total).ToString(),
                                            shipsurerunhour.Total == null ? default(string) : GetDecimalValue(shipsurerunhour.Total).ToString()));
                                    }
                                }
                                else if (RunHour.PartName.Contains(VoyageEngineType.Boiler.ToString() + "2"))
                                {
                                    // Boiler2 compares the same three fields as Boiler1.
                                    bDecimalValue = GetDecimalValue(RunHour.Previous);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Previous);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(70, RunHour.PartName + "Previous", "Boiler2 Past Hrs",
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString()));
                                    }

                                    aDecimalValue = GetDecimalValue(RunHour.Daily);
                                    bDecimalValue = GetDecimalValue(shipsurerunhour.Daily);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(71, RunHour.PartName + "Daily", "Boiler2 Current Hrs",
                                            RunHour.Daily == null ? default(string) : GetDecimalValue(RunHour.Daily).ToString(),
                                            RunHour.Daily == null ? default(string) : GetDecimalValue(RunHour.Daily).ToString(),
                                            shipsurerunhour.Daily == null ? default(string) : GetDecimalValue(shipsurerunhour.Daily).ToString(),
                                            shipsurerunhour.Daily == null ? default(string) : GetDecimalValue(shipsurerunhour.Daily).ToString()));
                                    }

                                    bDecimalValue = GetDecimalValue(RunHour.Total);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Total);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(72, RunHour.PartName + "Total", "Boiler2 Total Hrs",
                                            RunHour.Total == null ? default(string) : GetDecimalValue(RunHour.Total).ToString(),
                                            RunHour.Total == null ? default(string) : GetDecimalValue(RunHour.Total).ToString(),
                                            shipsurerunhour.Total == null ? default(string) : GetDecimalValue(shipsurerunhour.Total).ToString(),
                                            shipsurerunhour.Total == null ? default(string) : GetDecimalValue(shipsurerunhour.Total).ToString()));
                                    }
                                }
                                else if (RunHour.PartName.Contains(VoyageEngineType.ShaftGenerator.ToString() + "1"))
                                {
                                    // SG1 compares Previous and PowerOutput only. It is the last
                                    // pattern tried, so any PartName reaching it matched none of
                                    // the earlier ones.
                                    bDecimalValue = GetDecimalValue(RunHour.Previous);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.Previous);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(73, RunHour.PartName + "Previous", "SG1 Past Hrs",
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            RunHour.Previous == null ? default(string) : GetDecimalValue(RunHour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString(),
                                            shipsurerunhour.Previous == null ? default(string) : GetDecimalValue(shipsurerunhour.Previous).ToString()));
                                    }

                                    bDecimalValue = GetDecimalValue(RunHour.PowerOutput);
                                    aDecimalValue = GetDecimalValue(shipsurerunhour.PowerOutput);
                                    if (aDecimalValue != bDecimalValue)
                                    {
                                        UpdatedRecordDetails.Add(GetUpdatedDetail(74, RunHour.PartName + "PowerOutput", "SG1 Power",
                                            RunHour.PowerOutput == null ? default(string) : GetDecimalValue(RunHour.PowerOutput).ToString(),
                                            RunHour.PowerOutput == null ? default(string) : GetDecimalValue(RunHour.PowerOutput).ToString(),
                                            shipsurerunhour.PowerOutput == null ? default(string) : GetDecimalValue(shipsurerunhour.PowerOutput).ToString(),
                                            shipsurerunhour.PowerOutput == null ? default(string) : GetDecimalValue(shipsurerunhour.PowerOutput).ToString()));
                                    }
                                }
                            }
                        });
                    }

                    // This second pass over the navigation block covers only the comment.
                    // _sectionName is set back to Navigation because the running-hours group
                    // changed it, and the comment row lands after all running-hour rows.
                    if (this.Entity.NoonReportDetail.NoonReportNvaigation != null && shipsureDetail.NoonReportNvaigation != null)
                    {
                        this._sectionName = "Navigation";
                        // SpaComment is compared with ordinal string inequality. A trailing space,
                        // a case change, or null against empty text each count as a change. The
                        // raw texts fill both slots of each pair.
                        if (this.Entity.NoonReportDetail.NoonReportNvaigation.SpaComment != shipsureDetail.NoonReportNvaigation.SpaComment)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(75, "SpaComment", "Comments",
                               this.Entity.NoonReportDetail.NoonReportNvaigation.SpaComment,
                               this.Entity.NoonReportDetail.NoonReportNvaigation.SpaComment,
                               shipsureDetail.NoonReportNvaigation.SpaComment,
                               shipsureDetail.NoonReportNvaigation.SpaComment));
                        }
                    }

                    // Weather needs both reports to carry a weather sub-object. All rows that
                    // follow are built under Weather At Noon.
                    if (this.Entity.NoonReportDetail.NoonReportWeather != null && shipsureDetail.NoonReportWeather != null)
                    {
                        this._sectionName = "Weather At Noon";
                        // A row is added only if at least one side is above zero and the values
                        // differ after rounding to two places. Example: 18.004 against 18.0 both
                        // round to 18.00, so no row. Because lifted comparison with null is false,
                        // -1.5 against -3.0 adds no row, nor does null against 0. The displayed
                        // strings come from GetDecimalValue and are not the rounded values.
                        if ((this.Entity.NoonReportDetail.NoonReportWeather.SpaSeaTemp > 0 || shipsureDetail.NoonReportWeather.SpaSeaTemp > 0) && (this.Entity.NoonReportDetail.NoonReportWeather.SpaSeaTemp.HasValue ? Math.Round(this.Entity.NoonReportDetail.NoonReportWeather.SpaSeaTemp.Value, 2) : default(decimal?)) != (shipsureDetail.NoonReportWeather.SpaSeaTemp.HasValue ? Math.Round(shipsureDetail.NoonReportWeather.SpaSeaTemp.Value, 2) : default(decimal?)))
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(76, "SpaSeaTemp", "Sea Temp",
                                this.Entity.NoonReportDetail.NoonReportWeather.SpaSeaTemp == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportWeather.SpaSeaTemp).ToString(),
                                this.Entity.NoonReportDetail.NoonReportWeather.SpaSeaTemp == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportWeather.SpaSeaTemp).ToString(),
                                shipsureDetail.NoonReportWeather.SpaSeaTemp == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportWeather.SpaSeaTemp).ToString(),
                                shipsureDetail.NoonReportWeather.SpaSeaTemp == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportWeather.SpaSeaTemp).ToString()));
                        }

                        // Air temperature uses the same positive-and-rounded test as sea
                        // temperature. In the last argument the incoming value is formatted with
                        // Value.ToString directly, while the other three strings go through
                        // GetDecimalValue.
                        if ((this.Entity.NoonReportDetail.NoonReportWeather.SpaAirTemp > 0 || shipsureDetail.NoonReportWeather.SpaAirTemp > 0) && (this.Entity.NoonReportDetail.NoonReportWeather.SpaAirTemp.HasValue ? Math.Round(this.Entity.NoonReportDetail.NoonReportWeather.SpaAirTemp.Value, 2) : default(decimal?)) != (shipsureDetail.NoonReportWeather.SpaAirTemp.HasValue ? Math.Round(shipsureDetail.NoonReportWeather.SpaAirTemp.Value, 2) : default(decimal?)))
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(77, "SpaAirTemp", "Air Temp",
                                this.Entity.NoonReportDetail.NoonReportWeather.SpaAirTemp == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportWeather.SpaAirTemp).ToString(),
                                this.Entity.NoonReportDetail.NoonReportWeather.SpaAirTemp == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportWeather.SpaAirTemp).ToString(),
                                shipsureDetail.NoonReportWeather.SpaAirTemp == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportWeather.SpaAirTemp).ToString(),
                                shipsureDetail.NoonReportWeather.SpaAirTemp == null ? default(string) : shipsureDetail.NoonReportWeather.SpaAirTemp.Value.ToString()));
                        }

                        // True wind direction follows the same test. A direction of 0 on both
                        // sides, or 0 against null, never adds a row, since neither side is above
                        // zero.
                        if ((this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindDirection > 0 || shipsureDetail.NoonReportWeather.SpaTrueWindDirection > 0) && (this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindDirection.HasValue ? Math.Round(this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindDirection.Value, 2) : default(decimal?)) != (shipsureDetail.NoonReportWeather.SpaTrueWindDirection.HasValue ? Math.Round(shipsureDetail.NoonReportWeather.SpaTrueWindDirection.Value, 2) : default(decimal?)))
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(78, "SpaTrueWindDirection", "True Wind Direction",
                                this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindDirection == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindDirection).ToString(),
                                this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindDirection == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindDirection).ToString(),
                                shipsureDetail.NoonReportWeather.SpaTrueWindDirection == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportWeather.SpaTrueWindDirection).ToString(),
                                shipsureDetail.NoonReportWeather.SpaTrueWindDirection == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportWeather.SpaTrueWindDirection).ToString()));
                        }

                        // True wind speed: the row appears only if one side exceeds zero and the
                        // two-place rounded values differ.
                        if ((this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindSpeed > 0 || shipsureDetail.NoonReportWeather.SpaTrueWindSpeed > 0) && (this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindSpeed.HasValue ? Math.Round(this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindSpeed.Value, 2) : default(decimal?)) != (shipsureDetail.NoonReportWeather.SpaTrueWindSpeed.HasValue ? Math.Round(shipsureDetail.NoonReportWeather.SpaTrueWindSpeed.Value, 2) : default(decimal?)))
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(79, "SpaTrueWindSpeed", "True Wind Speed",
                                this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindSpeed == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindSpeed).ToString(),
                                this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindSpeed == null ? default(string) : GetDecimalValue(this.Entity.NoonReportDetail.NoonReportWeather.SpaTrueWindSpeed).ToString(),
                                shipsureDetail.NoonReportWeather.SpaTrueWindSpeed == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportWeather.SpaTrueWindSpeed).ToString(),
                                shipsureDetail.NoonReportWeather.SpaTrueWindSpeed == null ? default(string) : GetDecimalValue(shipsureDetail.NoonReportWeather.SpaTrueWindSpeed).ToString()));
                        }

                        // Wind speed goes through Math.Round on a double, two places, and is cast
                        // back to float before comparison. Example: 7.004 and 7.0 compare equal.
                        // The strings come from GetFloatValue, not from the rounded values.
                        if ((this.Entity.NoonReportDetail.NoonReportWeather.WindSpeed > 0 || shipsureDetail.NoonReportWeather.WindSpeed > 0) && ((this.Entity.NoonReportDetail.NoonReportWeather.WindSpeed.HasValue ? (float)Math.Round(this.Entity.NoonReportDetail.NoonReportWeather.WindSpeed.Value, 2) : default(float?)) != (shipsureDetail.NoonReportWeather.WindSpeed.HasValue ? (float)Math.Round(shipsureDetail.NoonReportWeather.WindSpeed.Value, 2) : default(float?))))
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(80, "WindSpeed", "Wind Speed",
                                this.Entity.NoonReportDetail.NoonReportWeather.WindSpeed == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportWeather.WindSpeed).ToString(),
                                this.Entity.NoonReportDetail.NoonReportWeather.WindSpeed == null ? default(string) : GetFloatValue(this.Entity.NoonReportDetail.NoonReportWeather.WindSpeed).ToString(),
                                shipsureDetail.NoonReportWeather.WindSpeed == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportWeather.WindSpeed).ToString(),
                                shipsureDetail.NoonReportWeather.WindSpeed == null ? default(string) : GetFloatValue(shipsureDetail.NoonReportWeather.WindSpeed).ToString()));
                        }

                        // Sea height is a code string compared ordinally. Its descriptions come
                        // from SwellHeightList matched by Id. A blank or whitespace code, a null
                        // list, or an unmatched code leaves the description null while the raw
                        // code is still shown.
                        if (this.Entity.NoonReportDetail.NoonReportWeather.SpaSeaHeig != shipsureDetail.NoonReportWeather.SpaSeaHeig)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(81, "SpaSeaHeig", "Sea Height",
                                this.Entity.NoonReportDetail.NoonReportWeather.SpaSeaHeig,
                                string.IsNullOrWhiteSpace(this.Entity.NoonReportDetail.NoonReportWeather.SpaSeaHeig) || SwellHeightList == null || !SwellHeightList.Any(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.SpaSeaHeig) ? default(string) : SwellHeightList.Where(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.SpaSeaHeig).FirstOrDefault().Description,
                                shipsureDetail.NoonReportWeather.SpaSeaHeig,
                                string.IsNullOrWhiteSpace(shipsureDetail.NoonReportWeather.SpaSeaHeig) || SwellHeightList == null || !SwellHeightList.Any(x => x.Id == shipsureDetail.NoonReportWeather.SpaSeaHeig) ? default(string) : SwellHeightList.Where(x => x.Id == shipsureDetail.NoonReportWeather.SpaSeaHeig).FirstOrDefault().Description));
                        }

                        // Swell height also resolves descriptions through SwellHeightList by Id.
                        // The null test in the value slot passes the string through unchanged, so
                        // null stays null.
                        if (this.Entity.NoonReportDetail.NoonReportWeather.SwellHeig != shipsureDetail.NoonReportWeather.SwellHeig)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(82, "SwellHeig", "Swell Height",
                                this.Entity.NoonReportDetail.NoonReportWeather.SwellHeig == null ? default(string) : this.Entity.NoonReportDetail.NoonReportWeather.SwellHeig,
                                string.IsNullOrWhiteSpace(this.Entity.NoonReportDetail.NoonReportWeather.SwellHeig) || SwellHeightList == null || !SwellHeightList.Any(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.SwellHeig) ? default(string) : SwellHeightList.Where(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.SwellHeig).FirstOrDefault().Description,
                                shipsureDetail.NoonReportWeather.SwellHeig == null ? default(string) : shipsureDetail.NoonReportWeather.SwellHeig,
                                string.IsNullOrWhiteSpace(shipsureDetail.NoonReportWeather.SwellHeig) || SwellHeightList == null || !SwellHeightList.Any(x => x.Id == shipsureDetail.NoonReportWeather.SwellHeig) ? default(string) : SwellHeightList.Where(x => x.Id == shipsureDetail.NoonReportWeather.SwellHeig).FirstOrDefault().Description));
                        }

                        // Swell length resolves through SwellLengthList by Id. Null against an
                        // empty string counts as a change, and both description slots are then
                        // null.
                        if (this.Entity.NoonReportDetail.NoonReportWeather.SwellLen != shipsureDetail.NoonReportWeather.SwellLen)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(83, "SwellLen", "Swell Length",
                                this.Entity.NoonReportDetail.NoonReportWeather.SwellLen == null ? default(string) : this.Entity.NoonReportDetail.NoonReportWeather.SwellLen,
                                string.IsNullOrWhiteSpace(this.Entity.NoonReportDetail.NoonReportWeather.SwellLen) || SwellLengthList == null || !SwellLengthList.Any(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.SwellLen) ? default(string) : SwellLengthList.Where(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.SwellLen).FirstOrDefault().Description,
                                shipsureDetail.NoonReportWeather.SwellLen == null ? default(string) : shipsureDetail.NoonReportWeather.SwellLen,
                                string.IsNullOrWhiteSpace(shipsureDetail.NoonReportWeather.SwellLen) || SwellLengthList == null || !SwellLengthList.Any(x => x.Id == shipsureDetail.NoonReportWeather.SwellLen) ? default(string) : SwellLengthList.Where(x => x.Id == shipsureDetail.NoonReportWeather.SwellLen).FirstOrDefault().Description));
                        }

                        // Wind direction resolves through VesselDirectionList by Id. The Any check
                        // before FirstOrDefault ensures Description is read only from a found
                        // item.
                        if (this.Entity.NoonReportDetail.NoonReportWeather.WindDir != shipsureDetail.NoonReportWeather.WindDir)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(84, "WindDir", "Wind Direction",
                                this.Entity.NoonReportDetail.NoonReportWeather.WindDir == null ? default(string) : this.Entity.NoonReportDetail.NoonReportWeather.WindDir,
                                string.IsNullOrWhiteSpace(this.Entity.NoonReportDetail.NoonReportWeather.WindDir) || VesselDirectionList == null || !VesselDirectionList.Any(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.WindDir) ? default(string) : VesselDirectionList.Where(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.WindDir).FirstOrDefault().Description,
                                shipsureDetail.NoonReportWeather.WindDir == null ? default(string) : shipsureDetail.NoonReportWeather.WindDir,
                                string.IsNullOrWhiteSpace(shipsureDetail.NoonReportWeather.WindDir) || VesselDirectionList == null || !VesselDirectionList.Any(x => x.Id == shipsureDetail.NoonReportWeather.WindDir) ? default(string) : VesselDirectionList.Where(x => x.Id == shipsureDetail.NoonReportWeather.WindDir).FirstOrDefault().Description));
                        }

                        // Swell direction uses the same VesselDirectionList lookup as wind
                        // direction, so one list serves both fields.
                        if (this.Entity.NoonReportDetail.NoonReportWeather.SwellDir != shipsureDetail.NoonReportWeather.SwellDir)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(85, "SwellDir", "Swell Direction",
                                this.Entity.NoonReportDetail.NoonReportWeather.SwellDir == null ? default(string) : this.Entity.NoonReportDetail.NoonReportWeather.SwellDir,
                                string.IsNullOrWhiteSpace(this.Entity.NoonReportDetail.NoonReportWeather.SwellDir) || VesselDirectionList == null || !VesselDirectionList.Any(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.SwellDir) ? default(string) : VesselDirectionList.Where(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.SwellDir).FirstOrDefault().Description,
                                shipsureDetail.NoonReportWeather.SwellDir == null ? default(string) : shipsureDetail.NoonReportWeather.SwellDir,
                                string.IsNullOrWhiteSpace(shipsureDetail.NoonReportWeather.SwellDir) || VesselDirectionList == null || !VesselDirectionList.Any(x => x.Id == shipsureDetail.NoonReportWeather.SwellDir) ? default(string) : VesselDirectionList.Where(x => x.Id == shipsureDetail.NoonReportWeather.SwellDir).FirstOrDefault().Description));
                        }

                        // Wind force codes resolve through WindForceList by Id. A code missing
                        // from the list still produces the row, with a null description.
                        if (this.Entity.NoonReportDetail.NoonReportWeather.WindForce != shipsureDetail.NoonReportWeather.WindForce)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(86, "WindForce", "Wind Force",
                                this.Entity.NoonReportDetail.NoonReportWeather.WindForce == null ? default(string) : this.Entity.NoonReportDetail.NoonReportWeather.WindForce,
                                string.IsNullOrWhiteSpace(this.Entity.NoonReportDetail.NoonReportWeather.WindForce) || WindForceList == null || !WindForceList.Any(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.WindForce) ? default(string) : WindForceList.Where(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.WindForce).FirstOrDefault().Description,
                                shipsureDetail.NoonReportWeather.WindForce == null ? default(string) : shipsureDetail.NoonReportWeather.WindForce,
                                string.IsNullOrWhiteSpace(shipsureDetail.NoonReportWeather.WindForce) || WindForceList == null || !WindForceList.Any(x => x.Id == shipsureDetail.NoonReportWeather.WindForce) ? default(string) : WindForceList.Where(x => x.Id == shipsureDetail.NoonReportWeather.WindForce).FirstOrDefault().Description));
                        }

                        // SpaCurrent carries the label Wave Direction and resolves through
                        // VesselDirectionList by Id. The raw code is passed without a null test,
                        // so null passes straight through.
                        if (this.Entity.NoonReportDetail.NoonReportWeather.SpaCurrent != shipsureDetail.NoonReportWeather.SpaCurrent)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(87, "SpaCurrent", "Wave Direction",
                                this.Entity.NoonReportDetail.NoonReportWeather.SpaCurrent,
                                string.IsNullOrWhiteSpace(this.Entity.NoonReportDetail.NoonReportWeather.SpaCurrent) || VesselDirectionList == null || !VesselDirectionList.Any(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.SpaCurrent) ? default(string) : VesselDirectionList.Where(x => x.Id == this.Entity.NoonReportDetail.NoonReportWeather.SpaCurrent).FirstOrDefault().Description,
                                shipsureDetail.NoonReportWeather.SpaCurrent,
                                string.IsNullOrWhiteSpace(shipsureDetail.NoonReportWeather.SpaCurrent) || VesselDirectionList == null || !VesselDirectionList.Any(x => x.Id == shipsureDetail.NoonReportWeather.SpaCurrent) ? default(string) : VesselDirectionList.Where(x => x.Id == shipsureDetail.NoonReportWeather.SpaCurrent).FirstOrDefault().Description));
                        }

                        // WaveDir carries the label Waves and is the last comparison. It is looked
                        // up in WavesList by Identifier rather than Id, unlike the other weather
                        // lookups.
                        if (this.Entity.NoonReportDetail.NoonReportWeather.WaveDir != shipsureDetail.NoonReportWeather.WaveDir)
                        {
                            UpdatedRecordDetails.Add(GetUpdatedDetail(88, "WaveDir", "Waves",
                                this.Entity.NoonReportDetail.NoonReportWeather.WaveDir,
                                string.IsNullOrWhiteSpace(this.Entity.NoonReportDetail.NoonReportWeather.WaveDir) || WavesList == null || !WavesList.Any(x => x.Identifier == this.Entity.NoonReportDetail.NoonReportWeather.WaveDir) ? default(string) : WavesList.Where(x => x.Identifier == this.Entity.NoonReportDetail.NoonReportWeather.WaveDir).FirstOrDefault().Description,
                                shipsureDetail.NoonReportWeather.WaveDir,
                                string.IsNullOrWhiteSpace(shipsureDetail.NoonReportWeather.WaveDir) || WavesList == null || !WavesList.Any(x => x.Identifier == shipsureDetail.NoonReportWeather.WaveDir) ? default(string) : WavesList.Where(x => x.Identifier == shipsureDetail.NoonReportWeather.WaveDir).FirstOrDefault().Description));
                        }
                    }
                }
            }
        }
        #endregion
    }
}
