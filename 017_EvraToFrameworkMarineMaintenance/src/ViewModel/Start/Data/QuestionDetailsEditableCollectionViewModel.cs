/*
 * Keeps the editable list of question rows mapped to the parent record identified by ID.
 * MapQuestion opens the question library view and passes the QudIds already in the list. The
 * questions picked there come back through the messenger under the ID token, and AddQuestions
 * appends them as new rows with the next sequence numbers. UnmapQuestion either flags the selected
 * row IsDeleted or removes it. Adding and unmapping both mark the collection dirty, recompute
 * MappedQueCount and invoke ExternalChanges. Cleanup unregisters from the messenger and drops the
 * commands and the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Enumerations = EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

public class QuestionDetailsEditableCollectionViewModel : BaseEditableCollection<QuestionDetailsResponseViewModel>
{
    #region Constructor

    public QuestionDetailsEditableCollectionViewModel(INavigationContext navigationContext)
        : base(navigationContext)
    {
        // ID is the messenger token, so only question lists sent for this collection's ID reach
        // AddQuestions; Cleanup unregisters with the same token.
        Messenger.Default.Register<List<QuestionLibraryResponse>>(this, ID, AddQuestions);
    }

    #endregion

    #region Fields

    /// <summary>
    /// Count of rows not flagged IsDeleted; it is stored rather than computed on read, so it only
    /// changes when UpdateMappedQueCount runs.
    /// </summary>
    private int _mappedQueCount;
    private RelayCommand _mapQuestionCommand;
    private RelayCommand _unmapQuestionCommand;
    private RelayCommand _viewQuestionDetailsCommand;

    #endregion

    #region Properties

    public int MappedQueCount
    {
        get
        {
            return _mappedQueCount;
        }
        set
        {
            Set(() => MappedQueCount, ref _mappedQueCount, value);
        }
    }

    /// <summary>
    /// Commands are created on first read, and RaiseCommandChanges uses null-conditional calls so
    /// it never creates them.
    /// </summary>
    public RelayCommand MapQuestionCommand =>
             _mapQuestionCommand ?? (
             _mapQuestionCommand = new RelayCommand(MapQuestion, CanmapQuestion));
    public RelayCommand UnmapQuestionCommand =>
            _unmapQuestionCommand ?? (
            _unmapQuestionCommand = new RelayCommand(UnmapQuestion, CanUnmapQuestion));

    public RelayCommand ViewQuestionDetailsCommand =>
            _viewQuestionDetailsCommand ?? (
            _viewQuestionDetailsCommand = new RelayCommand(ViewQuestionDetails, CanViewQuestionDetails));

    #endregion

    #region Methods

    /// <summary>
    /// Loads nothing and returns an already completed task; rows enter the list only through
    /// AddQuestions.
    /// </summary>
    public override Task RefreshItems(CancellationToken token)
    {
        var result = Task.FromResult<QuestionDetailsResponseViewModel>(null);
        return result;
    }

    protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        base.OnCollectionChanged(e);
    }

    protected override void OnSelectedItemChanged()
    {
        // Runs before the base handler so the unmap and view commands re-check their state against
        // the new SelectedItem.
        RaiseCommandChanges();
        base.OnSelectedItemChanged();
    }

    protected override void RaiseCommandChanges()
    {
        // The map command is not re-raised because CanmapQuestion does not depend on any state.
        _unmapQuestionCommand?.RaiseCanExecuteChanged();
        _viewQuestionDetailsCommand?.RaiseCanExecuteChanged();
        base.RaiseCommandChanges();
    }

    #region View Question Details


    private bool CanViewQuestionDetails() =>
        SelectedItem != null;

    private void ViewQuestionDetails()
    {

        // Opens the question view read-only for the selected question's QudId, with ParentId tying
        // it to this collection.
        var navigationParameter = new InspectionMaintainerNavigationParameter
        {
            ParentId = ID,
            QuestionId = SelectedItem.QudId,
            IsViewMode = true,
        };

        VMService.ModuleNavigationService.Common.NavigateAddEditAlertMaintainerQuestionView(NavigationContext, navigationParameter);
    }

    #endregion

    #region Unmap

    private bool CanUnmapQuestion() =>
        SelectedItem != null;

    private void UnmapQuestion()
    {
        // A row with an MmaId stays in the list, flagged IsDeleted; a row without one has its own
        // dirty flag cleared and is removed. Either way the collection is marked dirty afterwards.
        if (SelectedItem != null&& !string.IsNullOrWhiteSpace(SelectedItem.MmaId))
        {
            SelectedItem.IsDeleted = true;
        }
        else
        {
            SelectedItem?.RemoveIsDirty();
            this.Remove(SelectedItem);
        }
        AddIsDirty();
        // Example: with 3 rows, unmapping one that has an MmaId leaves 3 items and sets
        // MappedQueCount to 2.
        UpdateMappedQueCount();
        ExternalChanges?.Invoke();
    }

    #endregion

    #region Map

    private bool CanmapQuestion() =>
        true;

    private void MapQuestion()
    {

        // MappedQuestionIds is null for an empty list, and otherwise includes the QudIds of rows
        // flagged IsDeleted.
        var navigationParameter = new CommonViewNavigationParameter
        {
            ParentId = ID,
            VlkIdSource = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(Enumerations.QuestionnaireLibrarySourceType.AlertDetails),
            CanMap = true,
            IsMultiSelect = true,
            MappedQuestionIds = Items != null && Items.Any() ? Items.Select(x => x.QudId).ToList() : null
        };


        VMService.ModuleNavigationService.Common.NavigateQuestionsLibraryView(NavigationContext, navigationParameter);
    }
	#endregion

	#region Events

	private void AddQuestions(List<QuestionLibraryResponse> questions)
    {
        // Example: existing SequenceNo values 2 and 5 make new rows 6, 7 and so on; for an empty
        // list numbering starts at 1.
        var lastSequenceNumber = Items != null && Items.Any() ? Items.Max(x => x.SequenceNo) : 0;

        if (questions != null && questions.Any())
        {
            questions.ForEach(x =>
            {
                // A question is added only if no row in Items, deleted or not, already has its
                // QudId.
                if (!Items.Any(y => y.QudId == x.QudId))
                {
                    // SequenceNo is the incremented counter, so later questions in the same batch
                    // keep counting up. OnChanged receives the ExternalChanges delegate as it is
                    // at this moment.
                    Add(new QuestionDetailsResponseViewModel(NavigationContext, true)
                    {
                        Entity = new QuestionDetailsResponse
                        {
                            QudId = x.QudId,
                            Description = x.Description,
                            TypeId = x.TypeId,
                            TypeDescription = x.TypeDescription,
                            QalId=x.QalId

                        },
                        SequenceNo = lastSequenceNumber = lastSequenceNumber + 1,
                        AdditionalDetail = new QuestionAdditionalDetail(),
                        OnChanged = ExternalChanges
                    });
                }
               
            });
            // Runs once per batch whenever the list is non-empty, even if every question was
            // already present.
            AddIsDirty();
            UpdateMappedQueCount();
            ExternalChanges?.Invoke();
        }
    }



    #endregion
    #endregion

    #region Helpers

    public void UpdateMappedQueCount()
    {
        MappedQueCount = Items != null && Items.Any() ? Items.Where(x => !x.IsDeleted).Count() : 0;
    }

    #endregion
    #region Public Memebers
    /// <summary>
    /// Callback to the owner, invoked after each map or unmap and passed to new rows as OnChanged.
    /// </summary>
    public Action ExternalChanges;
    #endregion

    #region Dispose

    public override void Cleanup()
    {
        // The token must match the ID used at registration.
        Messenger.Default.Unregister<List<QuestionLibraryResponse>>(this, ID, AddQuestions);

        if (ExternalChanges != null)
        {
            ExternalChanges = null;
        }

        _mapQuestionCommand = null;
        _unmapQuestionCommand = null;
        _viewQuestionDetailsCommand = null;

        base.Cleanup();
    }

    #endregion
}
