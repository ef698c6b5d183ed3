/*
 * Loads and saves a crew member's core certificate mappings through the compliance API, and keeps
 * an "All Core Certificates" check item in step with the other check items. It also loads loyalty,
 * airport and personal detail data, and reacts to changes of rank, promotion, owner pool, airport,
 * fleet and vessels. The mappings fetched into _localMappedTemplateList are reused on save.
 * _skipOnCoreCertificateSelectedChanged silences the selection handler during bulk updates, and
 * _isInitialLoad decides whether selection changes mark the list dirty. Remote calls are wrapped
 * in AddIsBusy/RemoveIsBusy, and most of them swallow cancellation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
public partial class GeneralViewModel : TabItemViewModel<BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList>>
{
    /// <summary>
    /// Does nothing unless the new check is enabled and a crew id exists. Clears current
    /// selections, fetches the active mappings, then marks each returned template active and
    /// selects its check item, adding the item first when the list lacks it.
    /// </summary>
    public async Task GetCoreCertificateActiveMappingsAsync(CancellationToken token)
    {
        if (!this.CanUseNewCoreCertificateCheck || this.CrewPersonalDetails == null || String.IsNullOrWhiteSpace(this.CrewPersonalDetails.CrwId)) return;

        if (this.CoreCertificateCheckList != null && this.CoreCertificateCheckList.Any(x => x.IsSelected))
        {
            // While the flag is set, OnCoreCertificateSelectionChanged does no syncing or dirty
            // marking, so clearing every item does not run that logic once per item.
            this._skipOnCoreCertificateSelectedChanged = true;
            this.CoreCertificateCheckList.ForEach(x => x.IsSelected = false);
            this._skipOnCoreCertificateSelectedChanged = false;
        }

        this.AddIsBusy();
        try
        {
            // On cancellation the field keeps its previous contents, and the loop below applies
            // those again.
            this._localMappedTemplateList = await this.VMService.DataService.ComplianceAPI.GetCoreCertificateActiveMappings(this.CrewPersonalDetails.CrwId, token);
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            this.RemoveIsBusy();
        }

        if (this._localMappedTemplateList != null && this._localMappedTemplateList.Any() && this.CoreCertificateCheckList != null)
        {
            foreach (var coreCertificate in this._localMappedTemplateList)
            {
                coreCertificate.IsActive = true;
                // Identifiers are template ids in string form, so TemplateId 42 matches an item
                // whose Identifier is "42".
                var existingItem = this.CoreCertificateCheckList.FirstOrDefault(x => x.Identifier == coreCertificate.TemplateId.ToString());
                if (existingItem == null)
                {
                    // The lambda captures this iteration's loop variable, so each added item
                    // reports its own template id to the selection handler.
                    var item = new SearchableDropDownItem(() => this.OnCoreCertificateSelectionChanged(coreCertificate.TemplateId.ToString())) { Identifier = coreCertificate.TemplateId.ToString(), Description = coreCertificate.TemplateName };
                    this.CoreCertificateCheckList.Add(item);
                    item.IsSelected = true;
                }
                else
                    existingItem.IsSelected = true;
            }
        }
    }

    /// <summary>
    /// Returns false without calling the API when the list is missing or not dirty, or when nothing
    /// needs sending. Every item except the "All" entry is mapped. For example, template 7 that was
    /// mapped and is now unselected is sent with IsActive false and IsExcluded true, while an
    /// unselected template 9 with no earlier mapping is left out.
    /// </summary>
    public async Task<bool> SaveCoreCertificateManualMappingsAsync(CancellationToken token)
    {
        if (this.CoreCertificateCheckList == null || !this.CoreCertificateCheckList.IsDirty) return false;

        var templates = new List<CrewCoreCertificateMappingResponse>();
        foreach (var item in this.CoreCertificateCheckList.Where(x => x.Identifier != "All Core Certificates"))
        {
            // A non-numeric identifier becomes template id 0.
            long templateId = item.Identifier.ToInt() ?? 0;
            CrewCoreCertificateMappingResponse existingMapping = this._localMappedTemplateList?.FirstOrDefault(x => x.TemplateId == templateId);

            if (!item.IsSelected && existingMapping == null) continue;
            
            // An earlier mapping is a reference type and is changed in place, so
            // _localMappedTemplateList carries the new flags after this loop.
            var mapping = existingMapping ?? new CrewCoreCertificateMappingResponse { TemplateId = templateId, TemplateName = item.Description, CrewId = this.CrewPersonalDetails.CrwId };
            mapping.IsActive = item.IsSelected;
            mapping.IsExcluded = !item.IsSelected;
            templates.Add(mapping);
        }

        if (!templates.Any()) return false;

        bool response = false;
        this.AddIsBusy();
        try
        {
            // A cancelled save leaves response false, which leads to the failure alert below.
            response = await this.VMService.DataService.ComplianceAPI.SaveCoreCertificateManualMappings(new SaveCrewCoreCertificateMappingRequest { CrewId = this.CrewPersonalDetails.CrwId, Templates = templates }, token);
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            this.RemoveIsBusy();
        }

        if (!response)
        {
            this.VMService.DialogService.AlertOnUI(MessageType.Alert, "Sorry! Failed to save the core certificate details.");
            return false;
        }

        return response;
    }

    /// <summary>
    /// Handles three cases. Selecting "All" selects every item and counts all but the "All" entry.
    /// Deselecting it clears everything and sets the count to 0. Changing any other item sets "All"
    /// only when every other item is selected. Example: with "All" and three others all selected
    /// the count is 3; deselect one and "All" turns off, leaving a count of 2.
    /// </summary>
    private void OnCoreCertificateSelectionChanged(string identifier)
    {
        // Select/DeSelect All if "All" is Selected/Deselected
        if (this.CoreCertificateCheckList != null && this.CoreCertificateCheckList.Any() && !this._skipOnCoreCertificateSelectedChanged)
        {
            var allCerts = this.CoreCertificateCheckList.FirstOrDefault(x => Equals(x.Identifier, "All Core Certificates"));
            if (allCerts != null && allCerts.IsSelected && Equals(identifier, "All Core Certificates"))
            {
                this._skipOnCoreCertificateSelectedChanged = true;
                // With the skip flag set, any call into this method caused by the bulk change
                // returns without doing anything.
                this.CoreCertificateCheckList.ToList().ForEach(x => x.IsSelected = true);
                this._skipOnCoreCertificateSelectedChanged = false;
                this.CoreCertificateCheckList.SelectedItemCount = this.CoreCertificateCheckList.Count() - 1;
            }
            else if (allCerts != null && !allCerts.IsSelected && Equals(identifier, "All Core Certificates"))
            {
                this._skipOnCoreCertificateSelectedChanged = true;
                this.CoreCertificateCheckList.ToList().ForEach(x => x.IsSelected = false);
                this._skipOnCoreCertificateSelectedChanged = false;
                this.CoreCertificateCheckList.SelectedItemCount = 0;
            }
            else if (!Equals(identifier, "All Core Certificates"))
            {
                // "All" stays unselected when no other items exist, because rest.Any() is then
                // false.
                var rest = this.CoreCertificateCheckList.Where(x => !Equals(x.Identifier, "All Core Certificates")).ToList();
                this._skipOnCoreCertificateSelectedChanged = true;
                allCerts.IsSelected = rest.Any() && rest.All(x => x.IsSelected);
                this._skipOnCoreCertificateSelectedChanged = false;
                this.CoreCertificateCheckList.SelectedItemCount = allCerts.IsSelected ? this.CoreCertificateCheckList.Count() - 1 : this.CoreCertificateCheckList.Count(x => x.IsSelected);
            }

            // Dirty marking and command refresh happen only while _isInitialLoad is set.
            if (this._isInitialLoad)
            {
                this.CoreCertificateCheckList.AddIsDirty();
                this.RaiseCommandChanges();
            }
        }
    }

    /// <summary>
    /// Runs only when the parameter carries a crew id. A cancelled or null result leaves the
    /// previous VLoyaltyDetails in place.
    /// </summary>
    private async Task GetVLoyaltyDetails(CancellationToken token)
    {
        if (this.Parameter != null && this.Parameter.Entity != null && !String.IsNullOrWhiteSpace(this.Parameter.Entity.CrewId))
        {
            this.AddIsBusy();
            Common.Model.VLoyalty.VLoyaltyDetails vLoyalty = null;
            try
            {
                vLoyalty = await this.VMService.DataService.SSVLoyaltyAPI.GetCrewVLoyaltyDetails(this.Parameter.Entity.CrewId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (vLoyalty != null)
            {
                this.VLoyaltyDetails = vLoyalty;
                this.RaiseCommandChanges();
            }
        }
    }

    /// <summary>
    /// Fills the airport lookup's shared cache only once. Cancellation is not caught here and
    /// reaches the caller.
    /// </summary>
    private async Task SetAirportLookupCacheAsync(CancellationToken token)
    {
        if (!AirportLookupControlViewModel.IsDataInCache)
        {
            this.AddIsBusy();
            try
            {
                await AirportLookupControlViewModel.LoadPersitentCacheAsync(token);
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
    }
    /// <summary>
    /// The previous collection is cleaned up before a new one is built for the crew id. The new one
    /// gets RaiseCommandChanges so its edits can refresh commands. Cancellation reaches the caller.
    /// </summary>
    private async Task SetAirportDetailsAsync(CancellationToken token)
    {
        if (this.AirportDetails != null)
            this.AirportDetails.Cleanup();

        if (this.Parameter != null && this.Parameter.Entity != null && !String.IsNullOrWhiteSpace(this.Parameter.Entity.CrewId))
        {
            this.AirportDetails = new CrewAirportDetailCollection(this.Parameter.Entity.CrewId, this.RaiseCommandChanges, this.NavigationContext);
            this.AddIsBusy();
            try
            {
                await this.AirportDetails.RefreshItems(token);
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
    }
    /// <summary>
    /// Clearing the rank empties RnkId. Choosing one copies its id and recomputes promotability,
    /// and records it as the previous rank when _isInitialLoad is not set.
    /// </summary>
    private void OnSelectedRankItemChanged()
    {
        if (this.SelectedRankItem == null && this.CrewPersonalDetails != null)
            this.CrewPersonalDetails.RnkId = String.Empty;
        if (this.SelectedRankItem != null)
        {
            this.CrewPersonalDetails.RnkId = this.SelectedRankItem.Entity.RankId;
            this.SetCrewRankPromotable();
            if (!this._isInitialLoad)
            {
                this._previousRank = this.SelectedRankItem.Entity.RankId;
                this._previousRankDesc = this.SelectedRankItem.Entity.RankDescription;
            }
        }
        // The rank note shows only while _isInitialLoad is set and the chosen rank differs from
        // the recorded previous rank.
        this.IsRankNoteVisible = this._isInitialLoad && this.SelectedRankItem != null && this._previousRank != this.SelectedRankItem.Entity.RankId;
        if (this.IsRankNoteVisible)
        {
            // The task is not awaited, so this handler returns before the promotion fetch
            // finishes.
            var task = this.GetActivePromotionAsync(this.GetCurrentCancellationToken());
        }
    }
    /// <summary>
    /// A rank is promotable only when the security key grants permission, a rank id is set, and the
    /// rank is neither Master nor Chief Engineer.
    /// </summary>
    private void SetCrewRankPromotable()
    {
        this.IsCrewRankPromotable = this.VMService.ModuleService.GetSecurityKey("Crew", "FDEB23FD-A3F8-4246-8470-94271A9ECAFB").Permission
                                    && this.CrewPersonalDetails.RnkId != null
                                    && this.CrewPersonalDetails.RnkId != EnumsHelper.GetKeyValue(MaximumPromotableCrewRanks.Master)
                                    && this.CrewPersonalDetails.RnkId != EnumsHelper.GetKeyValue(MaximumPromotableCrewRanks.ChiefEngineer);
    }
    /// <summary>
    /// Copies the flag onto the details. Turning it off also drops the chosen promotion rank, and
    /// lookup rights are then recomputed.
    /// </summary>
    private void OnIsCrewReadyForPromotionChanged()
    {
        if (this.CrewPersonalDetails != null)
            this.CrewPersonalDetails.CrwReadyForPromotion = this.IsCrewReadyForPromotion;
        if (!this.IsCrewReadyForPromotion)
            this.SelectedRankForPromotion = null;
        this.SetRankForPromotionLookupRights();
    }
    private void SetRankForPromotionLookupRights()
    {
        // Needs both this second security key and a promotable rank.
        this.IsRankForPromotionLookupEnabled = this.VMService.ModuleService.GetSecurityKey("Crew", "AFCF2985-90BD-4F37-9278-B076DD99080D").Permission
                                               && this.IsCrewRankPromotable;
    }
    private void OnIsCrewRankPromotableChanged()
    {
        // A rank that cannot be promoted also forces "ready for promotion" off.
        if (!this.IsCrewRankPromotable)
            this.IsCrewReadyForPromotion = false;
    }
    private void OwnerPoolChanged(BaseScrollItem<DataServices.Shared.Contracts.Common.CompanySearchResponse> selectedItem)
    {
        // Stores the company id, or null when the selection or its id is missing or blank.
        if (selectedItem != null && selectedItem.Entity != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.CompanyId))
            this.CrewPersonalDetails.CrwOwnerPool = selectedItem.Entity.CompanyId;
        else
            this.CrewPersonalDetails.CrwOwnerPool = null;
    }
    private void InitialiseGlobalSettings()
    {
        var settings = this.VMService.ModuleService.GlobalSettings;
        if (settings != null)
        {
            this.CoordinationOffice = settings.CrewCoordinationOfficeLabel;
            this.SupplyOffice = settings.CrewSupplyOfficeLabel;
        }
    }
    private void SelectedFleet_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Marks the view model dirty on the first fleet change only; later changes find it already
        // dirty.
        if (!this.IsDirty)
        {
            this.AddIsDirty();
            this.RaiseCommandChanges();
        }
    }
    private void SelectedVessels_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Same single dirty marking as for fleet changes, here for vessel changes.
        if (!this.IsDirty)
        {
            this.AddIsDirty();
            this.RaiseCommandChanges();
        }
    }
    private void AirportChanged(AirportLookupWrapper selectedItem)
    {
        // Stores the airport name, or null when nothing usable is selected.
        if (selectedItem != null && !String.IsNullOrWhiteSpace(selectedItem.AirportName))
            this.CrewPersonalDetails.CrwNearAirport = selectedItem.AirportName;
        else
            this.CrewPersonalDetails.CrwNearAirport = null;
    }
    private void RankChanged(BaseScrollItem<DataServices.Shared.Contracts.Crew.SearchCrewRankResponse> selectedItem)
    {
        // Assigning SelectedRankItem is what changes RnkId and the promotion state.
        this.SelectedRankItem = selectedItem;
    }
    /// <summary>
    /// Returns null when there is no crew id or when the fetch is cancelled.
    /// </summary>
    private async Task<Common.Model.Crew.CrewPersonalDetailsEntityResponse> GetCrewPersonalDetailsAsync(CancellationToken token)
    {
        if (this.Parameter == null || this.Parameter.Entity == null || String.IsNullOrWhiteSpace(this.Parameter.Entity.CrewId))
            return null;

        Common.Model.Crew.CrewPersonalDetailsEntityResponse response = null;
        this.AddIsBusy();
        try
        {
            response = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewPersonalDetailById(token, this.Parameter.Entity.CrewId);
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            this.RemoveIsBusy();
        }
        return response;
    }
}
}
