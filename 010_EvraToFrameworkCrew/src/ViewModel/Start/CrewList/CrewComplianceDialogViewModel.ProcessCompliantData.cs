/*
 * Works out document compliance for one crew member and publishes the results to the dialog's
 * bindable state. ProcessCompliantData first gives each CrewComplianceViewModel sign-on and
 * sign-off validity flags and a display status with a colour, all taken from its SignOnStatus and
 * SignOffStatus keys. It then replaces CrewComplianceDetails with a sorted list of the same items,
 * restores the selection and grid grouping, and fills per-template and dialog-wide counters. The
 * overall CrewCompliantStatus is decided last, from those per-row results and counters.
 * CrewSignOn, CrewSignOff, DocumentId, _globalSettings and IsViewByTemplate are read during the
 * call.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Navigation;
using Telerik.Windows.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewComplianceDialogViewModel : BaseNavigationViewModel
    {
        #region Private Methods

        /// <summary>
        /// Changes each item of the given list in place and then rebuilds CrewComplianceDetails
        /// from those items. A null or empty list skips that work and leaves the existing
        /// collection as it is, and it ends as NOT APPLICABLE because the mandatory counters stay
        /// zero.
        /// </summary>
        private void ProcessCompliantData(List<CrewComplianceViewModel> crewComplianceViewModelList)
        {
            // Only these three counters are zeroed here, and they are the ones tested at the end
            // to choose NOT APPLICABLE.
            MandatoryCompliantDocsCount = MandatoryWarningCompliantDocsCount = MandatoryNonCompliantDocsCount = 0;

            // The overall status starts as non-compliant and is raised only when the processed
            // list has no mandatory non-compliant row.
            CrewCompliantStatus = CrewDocCompliantStatus.NonCompliant.GetDescription().ToUpper();
            CrewCompliantStatusColor = CrewDocCompliantStatusColor.NonCompliant.GetDescription();

            if (crewComplianceViewModelList != null && crewComplianceViewModelList.Any())
            {
                // ToList copies only the references, so every change below lands on the caller's
                // items, which also become the rows of CrewComplianceDetails.
                crewComplianceViewModelList.ToList().ForEach(x =>
                {
                    // DocumentExpiredDate replaces ActualExpiry when the actual expiry differs,
                    // falls on or after sign-on, falls after sign-off, and the sign-off key is
                    // non-compliant. The remaining-day counts below then measure from
                    // DocumentExpiredDate.
                    bool showEffectiveDate = x.ActualExpiryIsDifferent && x.ActualExpiry >= this.CrewSignOn && x.ActualExpiry > this.CrewSignOff && Equals(x.SignOffStatus, CrewDocCompliantStatus.NonCompliant.GetKeyValue());
                    if (showEffectiveDate)
                    {
                        x.ActualExpiry = x.DocumentExpiredDate;
                    }
                    // Every row starts invalid at both ends and is upgraded only by the status
                    // checks that follow. A status key that matches none of them keeps these
                    // defaults.
                    x.ValidAtSignOn = false;
                    x.ValidAtSignOnKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                    x.ValidAtSignOff = false;
                    x.ValidAtSignOffKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();

                    // Per-template counts start at zero and are filled after sorting, and each
                    // slot's colour is fixed whatever its count.
                    x.Status1Cnt = 0;
                    x.Status2Cnt = 0;
                    x.Status3Cnt = 0;
                    x.Status1Kpi = CrewDocCompliantStatusColor.Compliant.GetDescription();
                    x.Status2Kpi = CrewDocCompliantStatusColor.PartialCompliant.GetDescription();
                    x.Status3Kpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();

                    // Warning counts as valid at sign-on, but the sign-off check below treats it
                    // as invalid.
                    if (x.SignOnStatus == CrewDocCompliantStatus.Compliant.GetKeyValue() || x.SignOnStatus == CrewDocCompliantStatus.Warning.GetKeyValue())
                    {
                        x.ValidAtSignOn = true;
                        x.ValidAtSignOnKpi = CrewDocCompliantStatusColor.Compliant.GetDescription();
                    }
                    if (x.SignOnStatus == CrewDocCompliantStatus.NonCompliant.GetKeyValue())
                    {
                        x.ValidAtSignOn = false;
                        x.ValidAtSignOnKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                    }
                    // Only a compliant sign-off is valid at sign-off.
                    if (x.SignOffStatus == CrewDocCompliantStatus.Compliant.GetKeyValue())
                    {
                        x.ValidAtSignOff = true;
                        x.ValidAtSignOffKpi = CrewDocCompliantStatusColor.Compliant.GetDescription();
                    }
                    if (x.SignOffStatus == CrewDocCompliantStatus.NonCompliant.GetKeyValue() || x.SignOffStatus == CrewDocCompliantStatus.Warning.GetKeyValue())
                    {
                        x.ValidAtSignOff = false;
                        x.ValidAtSignOffKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                    }

                    // NA at sign-off gives the tri-state null, which later branches test with !=
                    // null and != false.
                    if (x.SignOffStatus == CrewDocCompliantStatus.NA.GetKeyValue())
                    {
                        x.ValidAtSignOff = null;
                        x.ValidAtSignOffKpi = CrewDocCompliantStatusColor.Normal.GetDescription();
                    }

                    // Uses the literal prefix "Eff. " when there are no settings or the configured
                    // notes are blank. The StartsWith match below is case-sensitive.
                    string effectiveText = _globalSettings == null || string.IsNullOrWhiteSpace(_globalSettings.CrewComplianceEffectiveNotes) ? "Eff. " : _globalSettings.CrewComplianceEffectiveNotes;
                    // A note that begins with the prefix, on a row with Warning at both ends,
                    // makes the row fully compliant and skips every status branch below.
                    if (!string.IsNullOrWhiteSpace(x.Note) && x.Note.StartsWith(effectiveText) && x.SignOnStatus == CrewDocCompliantStatus.Warning.GetKeyValue() && x.SignOffStatus == CrewDocCompliantStatus.Warning.GetKeyValue())
                    {
                        x.ValidAtSignOn = true;
                        x.ValidAtSignOnKpi = CrewDocCompliantStatusColor.Compliant.GetDescription();
                        x.ValidAtSignOff = true;
                        x.ValidAtSignOffKpi = CrewDocCompliantStatusColor.Compliant.GetDescription();

                        x.DocCompliantStatus = CrewDocCompliantStatus.Compliant.GetDescription();
                        x.DocCompliantStatusKpi = CrewDocCompliantStatusColor.Compliant.GetDescription();
                    }
                    else if (x.SignOnStatus == x.SignOffStatus)
                    {
                        // With the same status at both ends, the key is mapped to a
                        // CrewDocCompliantStatusColor by id. An id with no valid member becomes
                        // null, matches no case, and leaves DocCompliantStatus and its colour as
                        // they already were on the item.
                        switch (EnumsHelper.HasValidEnumById<CrewDocCompliantStatusColor>(x.SignOnStatus) ? EnumsHelper.GetEnumById<CrewDocCompliantStatusColor>(x.SignOnStatus) : (CrewDocCompliantStatusColor?)null)
                        {
                            case CrewDocCompliantStatusColor.Warning:
                                x.DocCompliantStatus = CrewDocCompliantStatus.NonCompliant.GetDescription();
                                x.DocCompliantStatusKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                                // A Warning pair with a future actual expiry shows the remaining
                                // days. For example, an expiry 10 days after today gives
                                // DocCompliantDays 10, the text "<Compliant description> (10) D"
                                // and the partial colour. An expiry of today or earlier falls
                                // through to the next test.
                                if (x.ActualExpiry != null && this.CrewSignOff != null && x.ActualExpiry.Value > DateTime.Now.Date)
                                {
                                    x.DocCompliantDays = (x.ActualExpiry.Value - DateTime.Now.Date).Days;
                                    x.DocCompliantStatus = $"{CrewDocCompliantStatus.Compliant.GetDescription()} ({x.DocCompliantDays}) D";
                                    x.DocCompliantStatusKpi = CrewDocCompliantStatusColor.PartialCompliant.GetDescription();
                                }
                                else if (x.DocumentIssuedDate != null && !x.DocumentIsMandatory)
                                {
                                    x.DocCompliantStatus = CrewDocCompliantStatus.Compliant.GetDescription();
                                    x.DocCompliantStatusKpi = CrewDocCompliantStatusColor.Compliant.GetDescription();
                                }
                                // Whatever text was chosen, a Warning pair always ends with both
                                // validity flags invalid, which overrides the sign-on upgrade made
                                // earlier.
                                x.ValidAtSignOn = false;
                                x.ValidAtSignOnKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                                x.ValidAtSignOff = false;
                                x.ValidAtSignOffKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                                break;
                            case CrewDocCompliantStatusColor.Compliant:
                                x.DocCompliantStatus = CrewDocCompliantStatus.Compliant.GetDescription();
                                x.DocCompliantStatusKpi = CrewDocCompliantStatusColor.Compliant.GetDescription();
                                x.ValidAtSignOn = true;
                                x.ValidAtSignOnKpi = CrewDocCompliantStatusColor.Compliant.GetDescription();
                                x.ValidAtSignOff = true;
                                x.ValidAtSignOffKpi = CrewDocCompliantStatusColor.Compliant.GetDescription();
                                break;
                            case CrewDocCompliantStatusColor.NonCompliant:
                                x.DocCompliantStatus = CrewDocCompliantStatus.NonCompliant.GetDescription();
                                x.DocCompliantStatusKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                                x.ValidAtSignOn = false;
                                x.ValidAtSignOnKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                                x.ValidAtSignOff = false;
                                x.ValidAtSignOffKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                                break;
                        }
                    }
                    else if (x.SignOffStatus != CrewDocCompliantStatus.Compliant.GetKeyValue())
                    {
                        // Reached when the two statuses differ and sign-off is not compliant. A
                        // non-compliant sign-on decides the result outright.
                        if (x.SignOnStatus == (CrewDocCompliantStatus.NonCompliant.GetKeyValue()))
                        {
                            x.DocCompliantStatus = CrewDocCompliantStatus.NonCompliant.GetDescription();
                            x.DocCompliantStatusKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                        }
                        else
                        {
                            // ValidAtSignOff != null rules out an NA sign-off. With a future
                            // expiry the remaining days are shown, as in the Warning case above.
                            if (x.ValidAtSignOff != null && x.ActualExpiry != null && this.CrewSignOff != null && x.ActualExpiry.Value > DateTime.Now.Date)
                            {
                                x.DocCompliantDays = (x.ActualExpiry.Value - DateTime.Now.Date).Days;
                                x.DocCompliantStatus = $"{CrewDocCompliantStatus.Compliant.GetDescription()} ({x.DocCompliantDays}) D";
                                x.DocCompliantStatusKpi = CrewDocCompliantStatusColor.PartialCompliant.GetDescription();
                            }
                            else if (x.SignOnStatus == CrewDocCompliantStatus.Warning.GetKeyValue())
                            {
                                x.DocCompliantStatus = CrewDocCompliantStatus.Warning.GetDescription();
                                x.DocCompliantStatusKpi = CrewDocCompliantStatusColor.Warning.GetDescription();
                            }
                            else if (x.ValidAtSignOn == true && x.ValidAtSignOff != false)
                            {
                                x.DocCompliantStatus = CrewDocCompliantStatus.Compliant.GetDescription();
                                x.DocCompliantStatusKpi = CrewDocCompliantStatusColor.Compliant.GetDescription();
                            }
                            else
                            {
                                x.DocCompliantStatus = CrewDocCompliantStatus.NonCompliant.GetDescription();
                                x.DocCompliantStatusKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                            }
                        }
                    }
                    else
                    {
                        // A compliant sign-off paired with a different sign-on status counts as
                        // non-compliant.
                        x.DocCompliantStatus = CrewDocCompliantStatus.NonCompliant.GetDescription();
                        x.DocCompliantStatusKpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                    }
                });

                // The previous collection is cleaned up and released before a new one is built
                // from the processed list.
                if (this.CrewComplianceDetails != null)
                {
                    this.CrewComplianceDetails.Cleanup();
                    this.CrewComplianceDetails = null;
                }

                List<Func<CrewComplianceViewModel, bool>> conditionsForOrdering = this.GetConditionsForOrdering();
                // Each row gets an order number from the ordering conditions and the rows are
                // sorted by it. OrderBy is stable, so rows with equal numbers keep their input
                // order.
                this.CrewComplianceDetails = new SpecialisedObservableCollection<CrewComplianceViewModel>(crewComplianceViewModelList.Select(x => new { detail = x, orderNumber = this.GetOrderNumberForComplianceDetails(x, conditionsForOrdering) }).OrderBy(x => x.orderNumber).Select(y => y.detail).ToList());
                this.CrewComplianceDetails.OnSelectedItemChanged += this.OnDocumentSelectionChanged;

                // Reselects the first row whose DocumentId matches the dialog's DocumentId. With
                // no match, the selection is left as the new collection has it.
                if (!string.IsNullOrWhiteSpace(this.DocumentId)) //If there is a document id
                {
                    var crewComp = this.CrewComplianceDetails.Where(x => x.DocumentId == this.DocumentId).FirstOrDefault();
                    if (crewComp != null)
                    {
                        this.CrewComplianceDetails.SelectedItem = crewComp;
                    }
                }

                // Grouping is reset on every run. The by-template view groups first by document
                // type and then by template; any other view leaves the grid ungrouped.
                var _gridview = VGridView?.CastInstanceAs<VGridView>();

                if (_gridview != null && _gridview.GroupDescriptors != null)
                {
                    _gridview.GroupDescriptors.Clear();
                    if (IsViewByTemplate)
                    {
                        _gridview.GroupDescriptors.Add(this._groupByDocType);
                        _gridview.GroupDescriptors.Add(this._groupByDocTemplate);
                    }
                }

                //Grouping for Total Count
                var crewComplianceGroup = CrewComplianceDetails.GroupBy(x => x.MatrixHeaderTemplateId).ToList();
                // Gives every row the size of its MatrixHeaderTemplateId group. For example, three
                // rows under one template each get MatrixHeaderTemplateChildCount 3.
                if (crewComplianceGroup != null && crewComplianceGroup.Any())
                {
                    crewComplianceGroup
                        .ForEach(x =>
                        CrewComplianceDetails.Where(y => y.MatrixHeaderTemplateId == x.Key)
                         .ToList()
                         .ForEach(z => z.MatrixHeaderTemplateChildCount = x.Count()));
                }

                //Grouping for each Status
                var crewComplianceParentGroup = CrewComplianceDetails.GroupBy(x => new { MatrixHeaderTemplateId = x.MatrixHeaderTemplateId, DocCompliantStatusKpi = x.DocCompliantStatusKpi }).ToList();
                // Grouping by template and colour makes each group's size the count of one colour
                // within one template, and every row of that template gets that count in the
                // matching Status slot. For example, a template with two compliant rows and one
                // partial row gives all three rows Status1Cnt 2, Status2Cnt 1 and Status3Cnt 0,
                // the zero left over from the reset.
                if (crewComplianceParentGroup != null && crewComplianceParentGroup.Any())
                {
                    crewComplianceParentGroup
                        .Where(x => x.Key.DocCompliantStatusKpi == CrewDocCompliantStatusColor.Compliant.GetDescription())
                        .ToList()
                        .ForEach(x =>
                        CrewComplianceDetails.Where(y => y.MatrixHeaderTemplateId == x.Key.MatrixHeaderTemplateId)
                         .ToList()
                         .ForEach(z =>
                         {
                             z.Status1Cnt = x.Count();
                             z.Status1Kpi = CrewDocCompliantStatusColor.Compliant.GetDescription();
                         }));
                    // The dialog-wide totals split rows by DocumentIsMandatory. Only the
                    // Compliant, PartialCompliant and NonCompliant colours are counted, so rows
                    // coloured Warning or Normal fall into none of the totals.
                    this.MandatoryCompliantDocsCount = crewComplianceParentGroup.Where(x => x.Key.DocCompliantStatusKpi == CrewDocCompliantStatusColor.Compliant.GetDescription()).SelectMany(x => x).Where(x => x.DocumentIsMandatory).Count();
                    this.NonMandatoryCompliantDocsCount = crewComplianceParentGroup.Where(x => x.Key.DocCompliantStatusKpi == CrewDocCompliantStatusColor.Compliant.GetDescription()).SelectMany(x => x).Where(x => !x.DocumentIsMandatory).Count();

                    crewComplianceParentGroup
                        .Where(x => x.Key.DocCompliantStatusKpi == CrewDocCompliantStatusColor.PartialCompliant.GetDescription())
                        .ToList()
                        .ForEach(x =>
                        CrewComplianceDetails.Where(y => y.MatrixHeaderTemplateId == x.Key.MatrixHeaderTemplateId)
                         .ToList()
                         .ForEach(z =>
                         {
                             z.Status2Cnt = x.Count();
                             z.Status2Kpi = CrewDocCompliantStatusColor.PartialCompliant.GetDescription();
                         }));
                    // PartialCompliant rows, the ones showing remaining days, feed the warning
                    // totals.
                    this.MandatoryWarningCompliantDocsCount = crewComplianceParentGroup.Where(x => x.Key.DocCompliantStatusKpi == CrewDocCompliantStatusColor.PartialCompliant.GetDescription()).SelectMany(x => x).Where(x => x.DocumentIsMandatory).Count();
                    this.NonMandatoryWarningCompliantDocsCount = crewComplianceParentGroup.Where(x => x.Key.DocCompliantStatusKpi == CrewDocCompliantStatusColor.PartialCompliant.GetDescription()).SelectMany(x => x).Where(x => !x.DocumentIsMandatory).Count();

                    crewComplianceParentGroup
                        .Where(x => x.Key.DocCompliantStatusKpi == CrewDocCompliantStatusColor.NonCompliant.GetDescription())
                        .ToList()
                        .ForEach(x =>
                        CrewComplianceDetails.Where(y => y.MatrixHeaderTemplateId == x.Key.MatrixHeaderTemplateId)
                         .ToList()
                         .ForEach(z =>
                         {
                             z.Status3Cnt = x.Count();
                             z.Status3Kpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription();
                         }));
                    this.MandatoryNonCompliantDocsCount = crewComplianceParentGroup.Where(x => x.Key.DocCompliantStatusKpi == CrewDocCompliantStatusColor.NonCompliant.GetDescription()).SelectMany(x => x).Where(x => x.DocumentIsMandatory).Count();
                    this.NonMandatoryNonCompliantDocsCount = crewComplianceParentGroup.Where(x => x.Key.DocCompliantStatusKpi == CrewDocCompliantStatusColor.NonCompliant.GetDescription()).SelectMany(x => x).Where(x => !x.DocumentIsMandatory).Count();
                    // The statutory count covers only rows that are both mandatory and statutory.
                    this.StatutoryNonCompliantDocsCount = crewComplianceParentGroup.Where(x => x.Key.DocCompliantStatusKpi == CrewDocCompliantStatusColor.NonCompliant.GetDescription()).SelectMany(x => x).Where(x => x.DocumentIsMandatory && x.DocumentIsStatutory).Count();
                }

                // With no mandatory non-compliant row, the overall status is raised from its
                // non-compliant default.
                if (!CrewComplianceDetails.Any(x => x.DocumentIsMandatory && x.DocCompliantStatusKpi == CrewDocCompliantStatusColor.NonCompliant.GetDescription()))
                {
                    // If any mandatory row has a day count, the status becomes compliant until the
                    // earliest date, with the minimum taken over all rows that have days,
                    // mandatory or not. For example, a smallest DocCompliantDays of 10 gives today
                    // plus ten days, formatted dd MMM yyyy and upper-cased after UNTIL.
                    if (CrewComplianceDetails.Any(x => x.DocumentIsMandatory && x.DocCompliantDays != null))
                    {
                        var row = "{0} UNTIL {1}";
                        CrewCompliantStatus = string.Format(row,
                                                            CrewDocCompliantStatus.Compliant.GetDescription().ToUpper(),
                                                            DateTime.Now.AddDays(CrewComplianceDetails.Where(x => x.DocCompliantDays != null).Min(x => x.DocCompliantDays.GetValueOrDefault())).ToString("dd MMM yyyy")).ToUpper();
                        CrewCompliantStatusColor = CrewDocCompliantStatusColor.PartialCompliant.GetDescription();
                    }
                    else
                    {
                        CrewCompliantStatus = CrewDocCompliantStatus.Compliant.GetDescription().ToUpper();
                        CrewCompliantStatusColor = CrewDocCompliantStatusColor.Compliant.GetDescription();
                    }
                }
            }

            // Runs for every input, null and empty included, and overrides any status set above
            // when no mandatory row was counted in any of the three colours. The colour is then
            // plain black.
            if (this.MandatoryCompliantDocsCount == 0 && this.MandatoryWarningCompliantDocsCount == 0 && this.MandatoryNonCompliantDocsCount == 0)
            {
                CrewCompliantStatus = "NOT APPLICABLE";
                CrewCompliantStatusColor = "#000000";
            }

            // Runs after all counts and the overall status, so non-mandatory rows counted as
            // non-compliant keep those counts but are displayed as Warning. Only the exact
            // non-compliant text matches, so "(n) D" texts are left as they are.
            if (this.CrewComplianceDetails != null && this.CrewComplianceDetails.Any(cc => Equals(cc.DocCompliantStatus, CrewDocCompliantStatus.NonCompliant.GetDescription()) && !cc.DocumentIsMandatory))
            {
                this.CrewComplianceDetails.Where(cc => Equals(cc.DocCompliantStatus, CrewDocCompliantStatus.NonCompliant.GetDescription()) && !cc.DocumentIsMandatory).ToList().ForEach(cc =>
                {
                    cc.DocCompliantStatus = CrewDocCompliantStatus.Warning.GetDescription();
                    cc.DocCompliantStatusKpi = CrewDocCompliantStatusColor.Warning.GetDescription();
                });
            }
        }

        #endregion
    }
}
