/*
 * Drives a screen that shows, adds or edits one crew document, which arrives as the shared object
 * of the start parameter. RefreshAsync sets the mode and title, then loads the country lookup. For
 * unsynced crew it also loads a document type list from the onboard attribute service; for other
 * crew a lookup control supplies document names. The chosen country and document type are written
 * back into the shared document detail, and that detail's property changes decide whether Save is
 * enabled. Saving validates the detail, closes the screen and sends the detail through the
 * MvvmLight messenger, keyed by the parent id stored during refresh.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Attributes;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement;
public class AddCrewDocumentNavigationViewModel : BaseNavigationViewModel
{
    public override async Task RefreshAsync(object parameter)
    {
        if (parameter is not null)
        {
            OnboardCrewingStartParameter param = parameter as OnboardCrewingStartParameter;

            // The edit flag, parent id and detail are taken from the parameter; a null parameter
            // leaves every existing value in place.
            IsEditMode = param.IsInEditMode;
            _parentId = param.ParentId;
            DocumentDetail = param.SharedObject as UnsyncCrewDocumentDetailViewModel;

            if (DocumentDetail is not null)
            {
                // View mode always yields "View Document". In edit mode, a blank or whitespace
                // DocumentId such as "  " yields "Add Document", and any other id yields "Edit
                // Document".
                Title = !IsEditMode
                        ? "View Document"
                        : string.IsNullOrWhiteSpace(DocumentDetail.DocumentId)
                            ? "Add Document"
                            : "Edit Document";

                // The previous token is released before a new one is made, so loads for the new
                // document run on a token of their own.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                // Starts with an empty country list, so a cancelled country load leaves an empty
                // list rather than the previous document's countries.
                CountryList = new();
                if (DocumentDetail.IsUnsyncCrew)
                {
                    // GetDocumentList adds items into this list, so it must exist before that call
                    // runs.
                    DocumentTypeList = new();
                    // Both loads run at the same time; each one adds and removes its own busy
                    // marker.
                    await Task.WhenAll(GetDocumentList(token),
                                        GetCountryList(token));
                }
                else
                {
                    DocumentNameList = new OnboardDocumentNameLookupControlViewModel(NavigationContext, DocumentNameChanged);
                    // Pre-selects the document type the detail already holds, so an edited
                    // document opens showing its current type.
                    if (DocumentDetail is not null && !string.IsNullOrWhiteSpace(DocumentDetail.OblIdDocumentType))
                    {
                        DocumentNameList.SelectedItem = new(new OBCrewDocumentTypeLookup()
                        {
                            CrewDocumentTypeId = DocumentDetail.OblIdDocumentType,
                            Description = DocumentDetail.DocumentType
                        });
                    }
                    await GetCountryList(token);
                }

                // The subscription is made after the loads, so the selections those loads make are
                // already written into the detail.
                DocumentDetail.PropertyChanged += DocumentDetail_PropertyChanged;
                DocumentDetail.SetStartMarkDirty();
            }
        }
    }

    #region Properties

    private string _parentId;

    private List<Lookup> _countryList;
    [DependedProperty(nameof(CountryList))]
    public List<Lookup> CountryList
    {
        get => _countryList;
        set
        {
            Set(() => CountryList, ref _countryList, value);
        }
    }

    private Lookup _selectedCountry;
    [DependedProperty(nameof(SelectedCountry))]
    public Lookup SelectedCountry
    {
        get => _selectedCountry;
        set
        {
            // Set returns true only when the value actually changes, so picking the same country
            // again writes nothing. Only the country name is copied; CntId on the detail is not
            // changed here.
            if (Set(() => SelectedCountry, ref _selectedCountry, value))
            {
                if (SelectedCountry is not null)
                {
                    DocumentDetail.CountryName = SelectedCountry.Description;
                }
                else
                {
                    DocumentDetail.CountryName = null;
                }
            }
        }
    }

    private List<Lookup> _documentTypeList;
    [DependedProperty(nameof(DocumentTypeList))]
    public List<Lookup> DocumentTypeList
    {
        get => _documentTypeList;
        set
        {
            Set(() => DocumentTypeList, ref _documentTypeList, value);
        }
    }

    private Lookup _selectedDoc;
    [DependedProperty(nameof(SelectedDoc))]
    public Lookup SelectedDoc
    {
        get => _selectedDoc;
        set
        {
            // Copies only the type description; OblIdDocumentType is left as it was.
            if (Set(() => SelectedDoc, ref _selectedDoc, value))
            {
                if (SelectedDoc is not null)
                {
                    DocumentDetail.DocumentType = SelectedDoc.Description;
                }
                else
                {
                    DocumentDetail.DocumentType = null;
                }
            }
        }
    }

    private UnsyncCrewDocumentDetailViewModel _documentDetail;
    [DependedProperty(nameof(DocumentDetail))]
    public UnsyncCrewDocumentDetailViewModel DocumentDetail
    {
        get => _documentDetail;
        set
        {
            Set(() => DocumentDetail, ref _documentDetail, value);
        }
    }



    private OnboardDocumentNameLookupControlViewModel _documentNameList;
    [DependedProperty(nameof(DocumentNameList))]
    public OnboardDocumentNameLookupControlViewModel DocumentNameList
    {
        get => _documentNameList;
        set
        {
            Set(() => DocumentNameList, ref _documentNameList, value);
        }
    }

    private bool _isEditMode;
    [DependedProperty(nameof(IsEditMode))]
    public bool IsEditMode
    {
        get => _isEditMode;
        set
        {
            Set(() => IsEditMode, ref _isEditMode, value);
        }
    }

    private RelayCommand _saveCommand;
    [DependedProperty(nameof(SaveCommand))]
    public RelayCommand SaveCommand
    {
        get
        {
            // Created on first access and reused afterwards, with CanSave deciding whether it is
            // enabled.
            return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        }
    }
    #endregion

    #region Constructor
    public AddCrewDocumentNavigationViewModel() :
        base("Add Document", "Add Document", null)
    {
    }
    #endregion

    #region Methods
    /// <summary>
    /// Any change to the detail re-checks CanSave, so the Save button follows the user's edits.
    /// </summary>
    private void DocumentDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        RaiseCommandChanges();
    }

    public override void RaiseCommandChanges()
    {
        if (SaveCommand is not null)
        {
            SaveCommand.RaiseCanExecuteChanged();
        }
    }

    public override bool Validate()
    {
        // A missing detail counts as invalid, so Save does nothing.
        return DocumentDetail is not null && DocumentDetail.Validate();
    }

    /// <summary>
    /// Callback from the document name lookup control. A selection sets both the type id and its
    /// description, and clearing the selection nulls both.
    /// </summary>
    private void DocumentNameChanged(BaseScrollItem<OBCrewDocumentTypeLookup> selectedDoc)
    {
        if (selectedDoc is not null && selectedDoc.Entity is not null)
        {
            DocumentDetail.OblIdDocumentType = selectedDoc.Entity.Identifier;
            DocumentDetail.DocumentType = selectedDoc.Entity.Description;
        }
        else
        {
            DocumentDetail.OblIdDocumentType = null;
            DocumentDetail.DocumentType = null;
        }
    }

    private async Task GetCountryList(CancellationToken token)
    {
        AddIsBusy();
        try
        {
            // A cancelled request is swallowed, which leaves CountryList as the empty list set in
            // RefreshAsync. The finally block always removes the busy marker that was added above.
            CountryList = await base.VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
        }
        catch (OperationCanceledException)
        {

        }
        finally
        {
            RemoveIsBusy();
        }

        // Selects the country whose Identifier equals the detail's CntId. The setter then copies
        // that country's Description into CountryName. When nothing matches, no country is
        // selected.
        if (CountryList != null && DocumentDetail is not null && !string.IsNullOrWhiteSpace(DocumentDetail.CntId)
            && CountryList.Any(x => x.Identifier == DocumentDetail.CntId))
        {
            SelectedCountry = CountryList
                .Where(x => x.Identifier == DocumentDetail.CntId)
                .FirstOrDefault();
        }
    }

    private async Task GetDocumentList(CancellationToken token)
    {
        // Starts empty, so a cancelled request skips the list building below.
        List<OnboardAttributeDetail> result = new();
        AddIsBusy();
        try
        {
            result = await base.VMService.DataService.VesselOnboardCrewService
                .GetOnboardAttributeDetail([OnboardAttributeLookupCode.Document_Type], token);
        }
        catch (OperationCanceledException)
        {

        }
        finally
        {
            RemoveIsBusy();
        }

        if (result is not null && result.Any())
        {
            result.ForEach(type =>
            {
                // Keeps only the rows whose LookupCode equals the key of Document_Type, turning
                // each into a Lookup of OblId and OblName.
                if (type.LookupCode ==
                    EnumsHelper.GetKeyValue(OnboardAttributeLookupCode.Document_Type))
                {
                    DocumentTypeList.Add(new()
                    {
                        Identifier = type.OblId,
                        Description = type.OblName
                    });
                }
            });
            // Add changes the list in place and raises no change notice. Assigning a new list with
            // the same items makes Set see a new reference and notify the view.
            DocumentTypeList = new(DocumentTypeList);

            if (DocumentTypeList is not null && DocumentDetail is not null
                && !string.IsNullOrWhiteSpace(DocumentDetail.OblIdDocumentType)
                && DocumentTypeList.Any(x => x.Identifier == DocumentDetail.OblIdDocumentType))
            {
                // Selects the type whose Identifier matches the detail's OblIdDocumentType, and
                // the setter copies its Description into DocumentType.
                SelectedDoc = DocumentTypeList
                        .Where(x => x.Identifier == DocumentDetail.OblIdDocumentType)
                        .FirstOrDefault();
            }
        }
    }

    private bool CanSave()
    {
        // Save is enabled when either the document detail or the navigation context reports
        // unsaved changes.
        return (DocumentDetail is not null && DocumentDetail.IsDirty) || (NavigationContext is not null && NavigationContext.IsDirty);
    }

    private void Save()
    {
        if (Validate())
        {
            CloseAfterSave();
            // The messenger delivers the detail only to recipients registered with a token equal
            // to the parent id captured in RefreshAsync.
            Messenger.Default.Send(DocumentDetail, _parentId);
        }
    }

    public override void Cleanup()
    {

    }
    #endregion
}
