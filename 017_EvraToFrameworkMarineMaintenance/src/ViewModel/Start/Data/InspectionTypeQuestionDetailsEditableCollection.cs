/*
 * Holds the questions mapped to one inspection type as an editable list. RefreshItems loads the
 * saved mappings for the inspection type id. MapQuestion opens the map-questions view, and
 * AddQuestions merges in question lists that arrive through the Messenger under this collection's
 * ID. Unmapping a saved row only flags it IsDeleted, while an unsaved row is removed.
 * QuestionCount counts rows not flagged deleted, and every command-state change is also forwarded
 * to the owner through the supplied callback.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class InspectionTypeQuestionDetailsEditableCollection : BaseEditableCollection<InspectionTypeMappedQuestionResponseViewModel>
    {
        /// <summary>
        /// Owner-supplied callback, run on every RaiseCommandChanges so the owner's commands can
        /// re-check their state.
        /// </summary>
        private Action _raiseExternalCommandChanges;

        private string _inspectionTypeId;
        /// <summary>
        /// Number of rows not flagged IsDeleted; updated only by UpdateCount.
        /// </summary>
        private int _questionCount;
        public int QuestionCount
        {
            get { return _questionCount; }
            set { Set(() => QuestionCount, ref _questionCount, value); } 
        }
        public RelayCommand MapQuestionCommand => _mapQuestionCommand ?? (_mapQuestionCommand = new RelayCommand(MapQuestion, CanMapQuestion));
        private RelayCommand _mapQuestionCommand;

        public InspectionTypeQuestionDetailsEditableCollection(INavigationContext navigationContext, string inspectionTypeId, Action raiseExternalChanges) : base(navigationContext)
        {
            // The Messenger token is this collection's ID, which MapQuestion also sends as
            // ParentId. Cleanup removes this registration.
            Messenger.Default.Register<List<QuestionLibraryResponse>>(this, ID, AddQuestions);
            _inspectionTypeId = inspectionTypeId;
            _raiseExternalCommandChanges = raiseExternalChanges;
        }

        /// <summary>
        /// Loads only for a non-blank inspection type id. It then subscribes every row's
        /// PropertyChanged so that any edit re-evaluates commands.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            AddIsBusy();
            List<InspectionTypeMappedQuestionResponse> result = null;
            try
            {
                if (!String.IsNullOrWhiteSpace(_inspectionTypeId))
                    result = await VMService.DataService.MaintainerService.GetInspectionTypeMappedQuestions(_inspectionTypeId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            if (result != null)
            {
                AddRange(result.Select(x => new InspectionTypeMappedQuestionResponseViewModel(x, NavigationContext)));
                Items.ToList().ForEach(x => x.PropertyChanged += OnPropertyChanged);
                UpdateCount();
            }
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            return
            new List<MenuItem>
            {
                new MenuItem
                {
                    Label = "Unmap Question",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("UnMapGeometry")
                }
            };
        }

        /// <summary>
        /// Besides the base rule, the module's security key must grant permission.
        /// </summary>
        protected override bool CanDelete()
        {
            return base.CanDelete() && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "B9BD20E5-2FCE-4708-A771-CF8C626A09A4").Permission;
        }


        /// <summary>
        /// A row with an IqmId stays in Items flagged IsDeleted and the selection is cleared; a row
        /// without one is removed. Either way the count and command states are refreshed.
        /// </summary>
        protected override void ExecuteDelete()
        {

            if (SelectedItem != null)
            {
                if (!String.IsNullOrWhiteSpace(SelectedItem.IqmId))
                {
                    SelectedItem.IsDeleted = true;
                    SelectedItem = null;
                }
                else
                {
                    Remove(SelectedItem);
                }
                UpdateCount();
                RaiseCommandChanges();
            }

        }

        protected override void RaiseCommandChanges()
        {
            _raiseExternalCommandChanges?.Invoke();
            base.RaiseCommandChanges();
        }

        protected override void UpdateItem(InspectionTypeMappedQuestionResponseViewModel item)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Validation is left entirely to the row view model.
        /// </summary>
        protected override bool ValidateItem(InspectionTypeMappedQuestionResponseViewModel item, IDictionary<string, object> oldValues)
        {
            return item.Validate();
        }

        /// <summary>
        /// Depends only on the module security key, not on selection or list contents.
        /// </summary>
        private bool CanMapQuestion()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "EEBEE7C3-CEF1-4A8F-B03C-DC6AE5D67ECE").Permission;
        }
        /// <summary>
        /// Sends the QudIds of non-deleted rows, or null when the list is empty.
        /// </summary>
        private void MapQuestion()
        {
            var naviParam = new InspectionMaintainerNavigationParameter
            {
                ParentId = ID,
                MappedQuestionIds = Items != null && Items.Any() ? Items.Where(x => !x.IsDeleted).Select(x => x.QudId).ToList() : null
            };
            VMService.ModuleNavigationService.Common.NavigateMapQuestionsView(NavigationContext, naviParam);
        }

        /// <summary>
        /// Sets the backing field and raises the change itself. With 5 rows, 2 of them flagged
        /// deleted, QuestionCount becomes 3.
        /// </summary>
        public void UpdateCount()
        {
            if (Items != null)
            {
                _questionCount = Items.Count(x => !x.IsDeleted);
                RaisePropertyChanged(() => QuestionCount);
            }
        }
        private void AddQuestions(List<QuestionLibraryResponse> questions)
        {
            if (questions != null && questions.Any() && Items != null)
            {
                // Re-picking a question that was unmapped but not saved clears IsDeleted on the
                // mapped row.
                Items.Where(mappedQues => mappedQues.IsDeleted && questions.Any(x => string.Equals(mappedQues.QudId, x.QudId))).ToList().ForEach(m => m.IsDeleted = false);
                // New rows continue numbering after the highest existing Sequence, or after 0 for
                // an empty list. If the maximum is 4, two new questions get 5 and 6.
                int? lastSequenceNumber = (Items != null && Items.Any()) ? Items.Max(x => x.Sequence) : 0;
                // A question whose QudId is already present, deleted or not, is not added again;
                // deleted matches were restored just above.
                questions.Where(x => !Items.Any(mappedQues => string.Equals(mappedQues.QudId, x.QudId)))
                    .ToList()
                    .ForEach(x =>
                    {
                        var model = new InspectionTypeMappedQuestionResponse
                        {
                            QudId = x.QudId,
                            VrpId = _inspectionTypeId,
                            IalIdAnswerType = x.TypeId,
                            AnswerType = x.TypeDescription,
                            QuestionDescription = x.Description,
                            QuestionReferenceNumber = x.QuestionReferenceNumber,
                            Sequence = ++lastSequenceNumber,
                            QalId=x.QalId
                        };
                        var vm = new InspectionTypeMappedQuestionResponseViewModel(model, NavigationContext);
                        vm.PropertyChanged += OnPropertyChanged;
                        Add(vm);
                    });

                // Marks the collection dirty, because the added rows are not yet saved.
                AddIsDirty();
                RaiseCommandChanges();
                UpdateCount();
            }
        }

        public void OnPropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Unregisters from the Messenger so no more question lists are delivered to this instance
        /// after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<QuestionLibraryResponse>>(this, ID, AddQuestions);
            _mapQuestionCommand = null;
            if (_raiseExternalCommandChanges != null)
                _raiseExternalCommandChanges = null;

            base.Cleanup();
        }
    }
}
