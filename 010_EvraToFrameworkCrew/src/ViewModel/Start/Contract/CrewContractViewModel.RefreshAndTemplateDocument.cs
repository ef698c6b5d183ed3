/*
 * Rebuilds a crew contract screen from a navigation parameter and produces a contract document
 * from a template. RefreshAsync turns the parameter into a key/value dictionary, loads vessel,
 * crew and contract details, and fills the dictionary with derived values. It then shares that
 * same dictionary with the visible tabs and restores the tab selection. UpdateFormData gathers
 * wage rows from whichever wage tab exists and takes the crew, service and template ids from the
 * contract tab. It then has GenerateTemplateDocument search for and download the template, fetch
 * form-field values and load the file into a Spire.Doc document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Helpers;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract;

public partial class CrewContractViewModel : BaseNavigationViewModel
{
  /// <summary>
  /// Reloads everything for the contract described by parameter, which may be a string or a
  /// dictionary. On the dictionary path it must contain VesselId, CrewId, ServiceId and ContractId,
  /// because those keys are read with the indexer and a missing one throws. The dictionary is
  /// modified in place and becomes this.Parameter.
  /// </summary>
  public override async Task RefreshAsync(object parameter)
  {
    object obj = parameter;
    // A string parameter is expanded through ContextDataHelper with IsPermanentContract defaulting
    // to true. It replaces parameter only when the helper returns a dictionary.
    if (obj != null && obj is string)
    {
      Dictionary<string, object> parameterType = new Dictionary<string, object>()
      {
        {
          "IsPermanentContract",
          (object) true
        }
      };
      if (ContextDataHelper.GetAllSourceParameters((object) parameterType, obj as string) is Dictionary<string, object> allSourceParameters)
        parameter = (object) allSourceParameters;
    }
    this.AddIsBusy();
    this._isWageTabRefreshed = false;
    this._isContractTabRefreshed = false;
    // Stays true only while details load; it is recomputed from the contract status once
    // GetVesselContractAndCrewDetails returns.
    this.IsContractSigned = true;
    if (this.NavigationContext != null)
    {
      // Removing the handler before adding it keeps repeated refreshes from stacking subscriptions
      // on the same context.
      this.NavigationContext.IsDirtyChanged -= new EventHandler<EventArgs>(this.NavigationContext_IsDirtyChanged);
      this.NavigationContext.IsDirtyChanged += new EventHandler<EventArgs>(this.NavigationContext_IsDirtyChanged);
    }
    Dictionary<string, object> parameterData = (Dictionary<string, object>) parameter;
    if (parameter != null)
    {
      // The raw parameter is kept for later and also goes to the logs tab and the page URL before
      // any derived keys are added.
      this._currentContractParameters = parameter;
      this._vesselId = parameterData["VesselId"] as string;
      this._crewId = parameterData["CrewId"] as string;
      this._crewServiceId = parameterData["ServiceId"] as string;
      this._crewContractId = parameterData["ContractId"] as string;
      if (parameterData.ContainsKey("IsPermanentContract"))
        this.IsPermanentContract = Convert.ToBoolean(parameterData["IsPermanentContract"]);
      if (this._contractLogsTab != null)
        this._contractLogsTab.Refresh(parameter);
      this.SetURL(new PageSourceParameters()
      {
        NavigationDetails = new PageSourceNavigationDetails()
        {
          ModuleName = "Crew",
          ViewName = "CrewContractView",
          Param = parameter
        }
      });
    }
    // Fills ContractDetails, CrewDetail and VesselDetail, which every block below reads. If one
    // comes back null, its block is skipped.
    await this.GetVesselContractAndCrewDetails(this._vesselId, this._crewId, this._crewServiceId, this._crewContractId);
    this.IsContractSigned = this.ContractDetails != null && this.ContractDetails.ContractStatusId == CrewContractStatus.Signed.GetCachedKey();
    if (parameterData.ContainsKey("IsContractSigned"))
      parameterData["IsContractSigned"] = (object) this.IsContractSigned;
    else
      parameterData.Add("IsContractSigned", (object) this.IsContractSigned);
    // With no contract id the contract is new, so the signing company defaults to the crew's
    // coordinating office unless the caller already supplied one.
    if (string.IsNullOrWhiteSpace(this._crewContractId) && this.CrewDetail != null && !parameterData.ContainsKey("SigningCompanyId"))
      parameterData.Add("SigningCompanyId", (object) this.CrewDetail.CrewCoordinatingOffice);
    if (!parameterData.ContainsKey("BudgetedRankId"))
      parameterData.Add("BudgetedRankId", (object) this._budgetedRankId);
    if (this.CrewDetail != null)
    {
      // These crew keys are only added when absent, so values supplied by the caller win over the
      // loaded crew record.
      if (!parameterData.ContainsKey("Nationality"))
        parameterData.Add("Nationality", (object) this.CrewDetail.NationalityId);
      if (!parameterData.ContainsKey("RankName"))
        parameterData.Add("RankName", (object) this.CrewDetail.Rank);
      if (!parameterData.ContainsKey("RankId"))
        parameterData.Add("RankId", (object) this.CrewDetail.RankId);
      if (!parameterData.ContainsKey("PersonalDetailsSeniorityDate"))
        parameterData.Add("PersonalDetailsSeniorityDate", (object) this.CrewDetail.CurrentSeniority);
    }
    if (this.ContractDetails != null)
    {
      // An existing contract (ContractId set) uses the contract's NextSeniority. A new one falls
      // back to the crew's CurrentSeniority. Unlike the crew keys above, this value overwrites
      // whatever the caller passed.
      if (!parameterData.ContainsKey("CurrentSeniorityDate"))
      {
        if (this.ContractDetails.ContractId != null)
          parameterData.Add("CurrentSeniorityDate", (object) this.ContractDetails.NextSeniority);
        else if (this.CrewDetail != null)
          parameterData.Add("CurrentSeniorityDate", (object) this.CrewDetail.CurrentSeniority);
      }
      else
      {
        if (this.ContractDetails.ContractId != null)
          parameterData["CurrentSeniorityDate"] = (object) this.ContractDetails.NextSeniority;
        else if (this.CrewDetail != null)
          parameterData["CurrentSeniorityDate"] = (object) this.CrewDetail.CurrentSeniority;
      }
      if (!parameterData.ContainsKey("CompanySeniorityDate"))
      {
        if (this.CrewDetail != null)
          parameterData.Add("CompanySeniorityDate", (object) this.CrewDetail.CompanySeniorityDate);
      }
      else if (this.CrewDetail != null)
        parameterData["CompanySeniorityDate"] = (object) this.CrewDetail.CompanySeniorityDate;
      // From here most keys use add-if-missing-else-overwrite, which means the loaded contract
      // always replaces any caller value.
      if (!parameterData.ContainsKey("CurrentSeniorityYear"))
        parameterData.Add("CurrentSeniorityYear", (object) this.ContractDetails.SeniorityYear);
      else
        parameterData["CurrentSeniorityYear"] = (object) this.ContractDetails.SeniorityYear;
      if (!parameterData.ContainsKey("NextSeniorityDate"))
        parameterData.Add("NextSeniorityDate", (object) this.ContractDetails.NextSeniorityDate);
      else
        parameterData["NextSeniorityDate"] = (object) this.ContractDetails.NextSeniorityDate;
      if (!parameterData.ContainsKey("NextSeniorityYear"))
        parameterData.Add("NextSeniorityYear", (object) this.ContractDetails.NextSeniorityYear);
      else
        parameterData["NextSeniorityYear"] = (object) this.ContractDetails.NextSeniorityYear;
      if (!parameterData.ContainsKey("ServiceStartDate"))
        parameterData.Add("ServiceStartDate", (object) this.ContractDetails.JoiningDate);
      else
        parameterData["ServiceStartDate"] = (object) this.ContractDetails.JoiningDate;
      if (!parameterData.ContainsKey("ServiceEndDate"))
        parameterData.Add("ServiceEndDate", (object) this.CrewDetail.CrewDueRelief);
      else
        parameterData["ServiceEndDate"] = (object) this.CrewDetail.CrewDueRelief;
      if (!parameterData.ContainsKey("NextSeniorityDate"))
        parameterData.Add("NextSeniorityDate", (object) this.ContractDetails.NextSeniorityDate);
      else
        parameterData["NextSeniorityDate"] = (object) this.ContractDetails.NextSeniorityDate;
      if (!parameterData.ContainsKey("COSId"))
        parameterData.Add("COSId", (object) this.ContractDetails.ConditionOfServiceId);
      else
        parameterData["COSId"] = (object) this.ContractDetails.ConditionOfServiceId;
      // Length and units are joined with a space; for example, length 6 and units "M" give "6 M".
      if (!parameterData.ContainsKey("Duration"))
        parameterData.Add("Duration", (object) $"{this.ContractDetails.ContractLength} {this.ContractDetails.ContractLengthUnits}");
      else
        parameterData["Duration"] = (object) $"{this.ContractDetails.ContractLength} {this.ContractDetails.ContractLengthUnits}";
      if (!parameterData.ContainsKey("ServiceId"))
        parameterData.Add("ServiceId", (object) this._crewServiceId);
      else
        parameterData["ServiceId"] = (object) this._crewServiceId;
      // A null IsNextSeniorityIncrement is stored as false, so tabs never see null for this key.
      if (!parameterData.ContainsKey("IsNextSeniorityIncrement"))
        parameterData.Add("IsNextSeniorityIncrement", (object) (this.ContractDetails.IsNextSeniorityIncrement.HasValue ? this.ContractDetails.IsNextSeniorityIncrement : new bool?(false)));
      else
        parameterData["IsNextSeniorityIncrement"] = (object) (this.ContractDetails.IsNextSeniorityIncrement.HasValue ? this.ContractDetails.IsNextSeniorityIncrement : new bool?(false));
      // Non-permanent contracts use ContractEndDate, falling back to ContractExpirationDate when
      // it is null. Permanent contracts store null here and carry their end date under
      // PermanentContractEndDate instead.
      if (!parameterData.ContainsKey("ContractEndDate"))
      {
        if (!this.IsPermanentContract)
          parameterData.Add("ContractEndDate", (object) (this.ContractDetails.ContractEndDate ?? this.ContractDetails.ContractExpirationDate));
        else
          parameterData.Add("ContractEndDate", (object) null);
      }
      else if (!this.IsPermanentContract)
        parameterData["ContractEndDate"] = (object) (this.ContractDetails.ContractEndDate ?? this.ContractDetails.ContractExpirationDate);
      else
        parameterData["ContractEndDate"] = (object) null;
      if (!parameterData.ContainsKey("WageStartDate"))
        parameterData.Add("WageStartDate", (object) this.ContractDetails.WageStart);
      else
        parameterData["WageStartDate"] = (object) this.ContractDetails.WageStart;
      if (this.IsPermanentContract)
      {
        if (!parameterData.ContainsKey("PermanentContractEndDate"))
          parameterData.Add("PermanentContractEndDate", (object) this.ContractDetails.ContractEndDate);
        else
          parameterData["PermanentContractEndDate"] = (object) this.ContractDetails.ContractEndDate;
      }
      if (!parameterData.ContainsKey("NextSeniorityAllowance"))
        parameterData.Add("NextSeniorityAllowance", (object) this.ContractDetails.NextSeniorityAllowance);
      else
        parameterData["NextSeniorityAllowance"] = (object) this.ContractDetails.NextSeniorityAllowance;
      // For a new contract this key is only written if the caller already supplied it; an existing
      // contract adds it when absent.
      if (!parameterData.ContainsKey("PayBasisContractType"))
      {
        if (this.ContractDetails.ContractId != null)
          parameterData.Add("PayBasisContractType", (object) this.ContractDetails.PayBasisContractTypeId);
      }
      else
        parameterData["PayBasisContractType"] = (object) this.ContractDetails.PayBasisContractTypeId;
      if (!parameterData.ContainsKey("ContractStartDate"))
      {
        if (this.ContractDetails.ContractId != null)
          parameterData.Add("ContractStartDate", (object) this.ContractDetails.ContractStartDate);
      }
      else
        parameterData["ContractStartDate"] = (object) this.ContractDetails.ContractStartDate;
      if (!parameterData.ContainsKey("IsPermanentContract"))
      {
        if (this.ContractDetails.ContractId != null)
          parameterData.Add("IsPermanentContract", (object) this._isPermanentContract);
        else
          parameterData["IsPermanentContract"] = (object) this._isPermanentContract;
      }
      // Vessel details are shown only for non-permanent contracts. The flag is set before being
      // copied into the dictionary.
      this.IsVesselDetailsVisible = !this.IsPermanentContract;
      if (!parameterData.ContainsKey("IsVesselDetailsVisible"))
      {
        if (this.ContractDetails.ContractId != null)
          parameterData.Add("IsVesselDetailsVisible", (object) this.IsVesselDetailsVisible);
        else
          parameterData["IsVesselDetailsVisible"] = (object) this.IsVesselDetailsVisible;
      }
    }
    if (this.VesselDetail != null)
    {
      if (!parameterData.ContainsKey("WageGroupTypeId"))
        parameterData.Add("WageGroupTypeId", (object) this.VesselDetail.VesselWageGroupId);
      else
        parameterData["WageGroupTypeId"] = (object) this.VesselDetail.VesselWageGroupId;
    }
    // Parameter and every tab below receive the same dictionary instance, so a change made through
    // one is visible to all.
    this.Parameter = (object) parameterData;
    if (this.Items != null)
    {
      // The selected tab is remembered by type so it can be reselected after the loop below
      // changes selection.
      Type selectedTabType = (Type) null;
      if (this.Items.Any<TabItemViewModel>((Func<TabItemViewModel, bool>) (x => x.IsSelected)))
        selectedTabType = this.Items.First<TabItemViewModel>((Func<TabItemViewModel, bool>) (x => x.IsSelected)).GetType();
      this.FetchAndSetContractDetailsInRespectiveTab();
      foreach (TabItemViewModel tabItemViewModel in this.Items.Where<TabItemViewModel>((Func<TabItemViewModel, bool>) (x => x.IsVisible)))
      {
        // The preview and logs tabs are left out: logs were refreshed earlier with the raw
        // parameter, and the preview source is cleared after the loop.
        if (!(tabItemViewModel is CrewContractPreviewTabViewModel) && !(tabItemViewModel is CrewContractLogsTabViewModel))
        {
          tabItemViewModel.Parameter = this.Parameter;
          if (tabItemViewModel is CrewWageTabViewModel)
          {
            // Wage-scale flags come from the vessel only for non-permanent contracts. The default
            // currency is always passed, even when ContractDetails is null.
            if (!this.IsPermanentContract && this._vesselDetail != null)
            {
              ((CrewWageTabViewModel) tabItemViewModel).HasActiveWageScales = this._vesselDetail.HasActiveWageScales;
              ((CrewWageTabViewModel) tabItemViewModel).CanUserAccessWageScalePersonalisation = this._vesselDetail.CanUserAccessWageScalePersonalisation;
            }
            ((CrewWageTabViewModel) tabItemViewModel).SetDefaultCurrency(this.ContractDetails?.Currency);
          }
          if (tabItemViewModel is POEAPrintTabViewModel)
          {
            if (!this.IsPermanentContract && this._vesselDetail != null)
            {
              ((POEAPrintTabViewModel) tabItemViewModel).HasActiveWageScales = this._vesselDetail.HasActiveWageScales;
              ((POEAPrintTabViewModel) tabItemViewModel).CanUserAccessWageScalePersonalisation = this._vesselDetail.CanUserAccessWageScalePersonalisation;
            }
            ((POEAPrintTabViewModel) tabItemViewModel).SetDefaultCurrency(this.ContractDetails?.Currency);
          }
          // Each tab is selected and then deselected in turn; the remembered tab, or the first tab
          // when none was selected, is reselected after the loop.
          tabItemViewModel.IsSelected = true;
          tabItemViewModel.IsSelected = false;
        }
      }
      if (selectedTabType != (Type) null)
        this.Items.First<TabItemViewModel>((Func<TabItemViewModel, bool>) (x => x.GetType() == selectedTabType)).IsSelected = true;
      else
        this.Items.First<TabItemViewModel>().IsSelected = true;
    }
    if (this._contractPreviewTab != null)
      this._contractPreviewTab.DocumentSource = null;
    this.GetContractProgressStatus();
    this.RaiseCommandChanges();
    this.RemoveIsBusy();
  }

  private void FetchAndSetContractDetailsInRespectiveTab()
  {
    // Copies the loaded contract entity into the contract tab and rebuilds the info-sheet crew
    // preview from CrewDetail.
    CancellationToken token = this.GetCurrentCancellationToken();
    if (this._contractTab != null && this.ContractDetails?.Entity != null)
      this._contractTab.SetContractDetailsVM(this.ContractDetails.Entity);
    // The preview is only replaced when the info-sheet tab exists and already holds one.
    if (this._contractFilipinoInfoSheetTab == null || this._contractFilipinoInfoSheetTab.CrewPersonalDetails == null)
      return;
    this._contractFilipinoInfoSheetTab.CrewPersonalDetails = new CrewPreviewViewModel(this.CrewDetail, this.NavigationContext);
  }

  public override bool Validate()
  {
    // The contract tab must be valid, and at least one wage path must pass all three checks. The
    // plain wage tab is tried first and the split tab second. For example, a missing wage tab with
    // a valid split tab passes.
    return this._contractTab.Validate() && (this._wageTab != null && this._wageTab.Validate() && this._wageTab.ValidateSelectedWages() && this._wageTab.ValidateIfNextSeniorityApplicable() || this._wageTabSplit != null && this._wageTabSplit.Validate() && this._wageTabSplit.ValidateSelectedWages() && this._wageTabSplit.ValidateIfNextSeniorityApplicable());
  }

  public async Task UpdateFormData()
  {
    // Rank seniority rates are reloaded before the rows are read. If both wage tabs exist, the
    // split tab's rows replace these.
    if (this._wageTab != null)
    {
      await this._wageTab.GetRankSeniorityRates(this._wageTab.SelectedWagePayScaleRank);
      this._crewContractWageDetails = this._wageTab.GetContractToSave(true, false);
    }
    if (this._wageTabSplit != null)
      this._crewContractWageDetails = this._wageTabSplit.GetContractToSave(true, false);
    if (this._crewContractWageDetails != null && this._crewContractWageDetails.Any<ContractWageDetail>())
    {
      // Each row keeps only pay items marked IsRequiredForLetter, and its list becomes null when
      // none are marked.
      this._crewContractWageDetails.ForEach((Action<ContractWageDetail>) (x => x.PayElementsAndContribution = x.PayElementsAndContribution == null || !x.PayElementsAndContribution.Any<PayRollPayScaleItemDetail>((Func<PayRollPayScaleItemDetail, bool>) (y => y.IsRequiredForLetter)) ? (List<PayRollPayScaleItemDetail>) null : x.PayElementsAndContribution.Where<PayRollPayScaleItemDetail>((Func<PayRollPayScaleItemDetail, bool>) (y => y.IsRequiredForLetter)).ToList<PayRollPayScaleItemDetail>()));
      // Deductions with a positive value are negated for the letter; for example, a deduction of
      // 150 becomes -150. Zero, negative or null values are left as they are.
      this._crewContractWageDetails.ForEach((Action<ContractWageDetail>) (x =>
      {
        if (x.PayElementsAndContribution == null || !x.PayElementsAndContribution.Any<PayRollPayScaleItemDetail>((Func<PayRollPayScaleItemDetail, bool>) (item =>
        {
          bool? isDeduction = item.IsDeduction;
          // Evaluates to true only when IsDeduction is true; false and null are both treated as
          // not a deduction.
          return (!isDeduction.GetValueOrDefault() ? 0 : (isDeduction.HasValue ? 1 : 0)) != 0;
        })))
          return;
        x.PayElementsAndContribution.ForEach((Action<PayRollPayScaleItemDetail>) (y =>
        {
          bool? isDeduction = y.IsDeduction;
          if ((!isDeduction.GetValueOrDefault() ? 0 : (isDeduction.HasValue ? 1 : 0)) == 0)
            return;
          decimal? payItemValue = y.PayItemValue;
          decimal num = 0M;
          if ((payItemValue.GetValueOrDefault() > num ? 1 : (payItemValue.HasValue ? 0 : 0)) == 0)
            return;
          PayRollPayScaleItemDetail payScaleItemDetail = y;
          payItemValue = y.PayItemValue;
          decimal? nullable;
          if (!payItemValue.HasValue)
          {
            nullable = new decimal?();
          }
          else
          {
            decimal valueOrDefault = payItemValue.GetValueOrDefault();
            nullable = new decimal?(valueOrDefault * -1M);
          }
          payScaleItemDetail.PayItemValue = nullable;
        }));
      }));
    }
    // These ids are read again from the contract tab because the download and form-field requests
    // below are built from them.
    if (this._contractTab != null && this._contractTab.ContractDetails != null)
    {
      this._crewId = this._contractTab.ContractDetails.CrewId;
      this._serviceId = this._contractTab.ContractDetails.ServiceId;
      this._templateId = this._contractTab.ContractDetails.ContractTemplateId;
    }
    await this.GenerateTemplateDocument();
    if (this._document != null)
    {
      MemoryStream memoryStream = new MemoryStream();
      try
      {
        // The document is written to Doc format in memory and loaded back from that same stream,
        // rewound first, since SaveToStream leaves it at its end.
        this._document.SaveToStream((Stream) memoryStream, Spire.Doc.FileFormat.Doc);
        memoryStream.Seek(0L, SeekOrigin.Begin);
        this._document.LoadFromStream((Stream) memoryStream, Spire.Doc.FileFormat.Doc);
      }
      finally
      {
        if (memoryStream != null)
          ((IDisposable) memoryStream).Dispose();
      }
    }
  }

  private async Task GenerateTemplateDocument()
  {
    // Without a template id no download happens and the preview tab's document source is cleared
    // instead.
    if (this._templateId != null)
    {
      TemplateDocumentDownloadRequest downloadRequest = await this.GetTemplateDocumentDownloadRequestAsync();
      // A request without CustomQueue has no local target path, so the download is skipped. A
      // cancelled download is swallowed, leaving _templateFilename as it was.
      if (downloadRequest != null && downloadRequest.CustomQueue != null)
      {
        this.AddIsBusy();
        try
        {
          this._templateFilename = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(downloadRequest.DownloadRequest, downloadRequest.CustomQueue, this.CreateCurrentCancelationToken());
        }
        catch (OperationCanceledException ex)
        {
        }
        finally
        {
          this.RemoveIsBusy();
        }
      }
      if (!string.IsNullOrWhiteSpace(this._templateFilename))
      {
        // Loads the downloaded template file; an empty or blank file name sets _document to null
        // and stops here.
        this._document = new Spire.Doc.Document(this._templateFilename);
      }
      else
      {
        this._document = (Spire.Doc.Document) null;
        return;
      }
      List<ContractFormFieldViewModel> formFieldViewModelList = (List<ContractFormFieldViewModel>) null;
      this.AddIsBusy();
      try
      {
        // A cancelled fetch leaves the list null, so the document content is not set.
        formFieldViewModelList = await this.GetContractData();
      }
      catch (OperationCanceledException ex)
      {
      }
      finally
      {
        this.RemoveIsBusy();
      }
      if (formFieldViewModelList != null)
      {
        this.AddIsBusy();
        try
        {
          // Any exception from the update is swallowed, and the list fetched above is then used
          // unchanged.
          formFieldViewModelList = this.UpdateContractDataUsingContractAndWageTabData(formFieldViewModelList);
        }
        catch
        {
        }
        finally
        {
          this.RemoveIsBusy();
        }
        this.SetContentOfDocument(formFieldViewModelList);
      }
    }
    else
    {
      if (this._contractPreviewTab == null)
        return;
      this._contractPreviewTab.DocumentSource = null;
    }
  }

  /// <summary>
  /// Always returns a request. CustomQueue stays null when no template was found or the temp folder
  /// could not be ensured, and the caller then skips the download.
  /// </summary>
  private async Task<TemplateDocumentDownloadRequest> GetTemplateDocumentDownloadRequestAsync()
  {
    CustomQueueRequest customQueue = (CustomQueueRequest) null;
    CloudDocumentSearchResponse downloadResponse = await this.GetTemplateDocumentDownloadResponseAsync();
    DownloadDocumentRequest downloadRequest = new DownloadDocumentRequest()
    {
      EttId = downloadResponse?.CloudDocumentIdentifier,
      EtxId = "GLAS00000065"
    };
    if (downloadResponse != null && Directories.EnsureDirectoryExists(CrewContractViewModel._tempDocumentFolder, this.VMService.LoggerService))
    {
      // The local name is the sanitised document description plus the extension of the stored file
      // name. The path is passed through GetAvailableFilePath inside the temp folder, and the
      // downloaded file is hidden from the UI.
      string str = (string) ExtensionMethodsHelper.RemoveInvalidChars(ExtensionMethodsHelper.AsFilePath(downloadResponse.DocumentDescription)) + (string) ExtensionMethodsHelper.GetFileExtension(ExtensionMethodsHelper.AsFilePath(downloadResponse.DocumentFilename));
      CustomQueueRequest customQueueRequest = new CustomQueueRequest();
      customQueueRequest.FilePath = (string) ExtensionMethodsHelper.GetAvailableFilePath(ExtensionMethodsHelper.AsFilePath(Path.Combine(CrewContractViewModel._tempDocumentFolder, str)));
      customQueueRequest.HideDownloadedDocumentOnUI = true;
      customQueue = customQueueRequest;
    }
    return new TemplateDocumentDownloadRequest(downloadRequest, customQueue);
  }

  /// <summary>
  /// Searches for uploaded generic contract templates that match _templateId and returns the first
  /// hit. It returns null when the search finds nothing or is cancelled.
  /// </summary>
  private async Task<CloudDocumentSearchResponse> GetTemplateDocumentDownloadResponseAsync()
  {
    CloudDocumentSearchRequest request = new CloudDocumentSearchRequest();
    request.MatchedIdentifiers = new List<string>()
    {
      this._templateId
    };
    request.DocumentCategories = new List<DocumentCategory>()
    {
      DocumentCategory.GenericContractTemplate
    };
    request.Status = new CloudUploadStatus?(CloudUploadStatus.Uploaded);
    this.AddIsBusy();
    List<CloudDocumentSearchResponse> documents = (List<CloudDocumentSearchResponse>) null;
    try
    {
      documents = await this.VMService.DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(request, this.CreateCurrentCancelationToken());
    }
    catch (OperationCanceledException ex)
    {
    }
    finally
    {
      this.RemoveIsBusy();
    }
    if (documents != null && documents.Any<CloudDocumentSearchResponse>())
      return documents.FirstOrDefault<CloudDocumentSearchResponse>();
    return (CloudDocumentSearchResponse) null;
  }

  /// <summary>
  /// Fetches the form-field values for the contract tab's crew, service, template and contract and
  /// wraps each in a view model. It returns null on an empty result or cancellation.
  /// </summary>
  private async Task<List<ContractFormFieldViewModel>> GetContractData()
  {
    List<ContractFormField> data = (List<ContractFormField>) null;
    // The current token is released before a new one is created for this request.
    this.ReleaseCurrentCancelationToken();
    try
    {
      // The request is kept in a field as well as sent.
      this._crewContractFormFieldsRequest = new CrewContractFormFieldsRequest()
      {
        CrewId = this._contractTab.ContractDetails.CrewId,
        ServiceId = this._contractTab.ContractDetails.ServiceId,
        TemplateId = this._contractTab.ContractDetails.ContractTemplateId,
        ContractId = this._contractTab.ContractDetails.ContractId
      };
      data = await this.VMService.DataService.CrewingDataserviceAPI.GetContractFormFieldValues(this._crewContractFormFieldsRequest, this.CreateCurrentCancelationToken());
    }
    catch (OperationCanceledException ex)
    {
    }
    if (data != null && data.Any<ContractFormField>())
      return data.Select<ContractFormField, ContractFormFieldViewModel>((Func<ContractFormField, ContractFormFieldViewModel>) (x => new ContractFormFieldViewModel(x, this.NavigationContext))).ToList<ContractFormFieldViewModel>();
    return (List<ContractFormFieldViewModel>) null;
  }
}
