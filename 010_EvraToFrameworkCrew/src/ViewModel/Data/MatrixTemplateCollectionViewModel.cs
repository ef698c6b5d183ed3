/*
 * Manages one side of a pair of template lists, and selected training-matrix templates move
 * between the two by command or by drag and drop. Each instance points at its partner through
 * TemplatesToRemoveList. When items move, the receiving list builds fresh items through the
 * injected factory and removes the originals from its own partner, so items leave the source only
 * when the two instances reference each other. Every new item gets SelectionChangeAction as its
 * callback, so ticking a box re-evaluates the commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class MatrixTemplateCollectionViewModel : SpecialisedObservableCollection<MatrixTemplateViewModel>, IDropTarget
    {
        #region - fields -
        /// <summary>
        /// This factory builds a new item from a template entity and the selection callback;
        /// AddTemplates uses it instead of reusing the incoming objects.
        /// </summary>
        private readonly Func<CrewTrainingMatrixTemplate,Action,MatrixTemplateViewModel> _getMatrixTemplateViewModel;

        /// <summary>
        /// This is the partner list. The add and remove commands hand the selected items to it, and
        /// CanDrop requires it to be set.
        /// </summary>
        private MatrixTemplateCollectionViewModel _templatesToRemoveList;

        private RelayCommand<IEnumerable> _addTemplateCommand;
        private RelayCommand<IEnumerable> _removeTemplateCommand;
        private RelayCommand _excludeTemplateCommand;
        #endregion

        #region - constructors -

        public MatrixTemplateCollectionViewModel(INavigationContext navigationContext, Func<CrewTrainingMatrixTemplate, Action, MatrixTemplateViewModel> getMatrixTemplateViewModel) : base(navigationContext)
        {
            _getMatrixTemplateViewModel = getMatrixTemplateViewModel;
        }

        #endregion

        #region - properties - 

        public MatrixTemplateCollectionViewModel TemplatesToRemoveList
        {
            get { return _templatesToRemoveList; }
            set { this.Set(() => TemplatesToRemoveList, ref _templatesToRemoveList, value); }
        }

        #endregion

        #region - commands - 

        public RelayCommand<IEnumerable> AddTemplateCommand => _addTemplateCommand ?? (_addTemplateCommand = new RelayCommand<IEnumerable>(this.AddSelectedTemplate, this.CanAddSelectedTemplate));
        public RelayCommand<IEnumerable> RemoveTemplateCommand => _removeTemplateCommand ?? (_removeTemplateCommand = new RelayCommand<IEnumerable>(this.RemoveSelectedTemplate, this.CanRemoveSelectedTemplate));

        public RelayCommand ExcludeTemplateCommand => _excludeTemplateCommand ?? (_excludeTemplateCommand = new RelayCommand(this.ExcludeTemplate, this.CanExcludeTemplate));
        #endregion

        #region - methods - 

        public void AddTemplates(IEnumerable selectedTemplate)
        {
            // The incoming items are listed first because the partner must drop these originals,
            // not the new copies created on the next line.
            var templates = selectedTemplate.OfType<MatrixTemplateViewModel>().ToList();
            AddRange(selectedTemplate.OfType<MatrixTemplateViewModel>().Where(x=>x!=null).Select(x=>_getMatrixTemplateViewModel(x.Entity, SelectionChangeAction)));
            TemplatesToRemoveList?.RemoveRange(templates);
            TemplatesToRemoveList?.SelectionChangeAction();
            SelectionChangeAction();
        }

        public void SelectionChangeAction()
        {
            RaiseCommandChanges();
        }

        private void RemoveSelectedTemplate(IEnumerable selectedItems)
        {
            // The whole request is refused if any selected item is auto-assigned or already marked
            // excluded, even when other selected items could be moved.
            if (this.Items.Any(x => x.IsTemplateSelected && (x.IsAutoAssigned || x.IsMarkExcluded)))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Auto-Assigned Templates Or Excluded Templates cannot be removed.");
                return;
            }

            if (selectedItems != null)
            {
                TemplatesToRemoveList.AddTemplates(selectedItems);
                RaiseCommandChanges();
            }
        }
        private bool CanRemoveSelectedTemplate(IEnumerable selectedTemplate)
        {
            // The command is enabled when at least one item is ticked and none of the ticked ones
            // is auto-assigned; excluded items are not checked here but are rejected on execution.
            return Items != null && this.Items.Any(x => x.IsTemplateSelected) &&
                   this.Items.Where(x => x.IsTemplateSelected).All(x => !x.IsAutoAssigned);
        }
        private void AddSelectedTemplate(IEnumerable selectedTemplate)
        {
            if (selectedTemplate != null)
            {
                var list = selectedTemplate.OfType<CrewTrainingMatrixTemplateViewModel>().ToList();

                // CanAddSelectedTemplate ignores its argument and checks this list's own ticked
                // items, so the move happens only when something here is selected.
                if (list != null && list.Any() && CanAddSelectedTemplate(list))
                {
                    TemplatesToRemoveList.AddTemplates(selectedTemplate);
                }
                RaiseCommandChanges();
            }
        }
        private bool CanAddSelectedTemplate(IEnumerable template)
        {
            return Items != null && this.Items.Any(x => x.IsTemplateSelected);
        }
        private bool CanExcludeTemplate()
        {
            // This is the reverse of the remove rule: the command is enabled only when every
            // ticked item is auto-assigned. For example, ticking one auto-assigned and one manual
            // template disables both exclude and remove.
            return Items != null && this.Items.Any(x => x.IsTemplateSelected) &&
                   this.Items.Where(x => x.IsTemplateSelected).All(x => x.IsAutoAssigned);
        }
        private void ExcludeTemplate()
        {
            if (this.Items != null && this.Items.Any(x=>x.IsTemplateSelected))
            {
                if(this.Items.Any(x => x.IsTemplateSelected && (!x.IsAutoAssigned || x.IsMarkExcluded)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Auto-Assigned Templates can only be excluded.");
                    return;
                }

                // After the check above, every ticked item is auto-assigned and not yet excluded,
                // so the filter passes the whole selection to the exclusion view.
                VMService.ModuleNavigationService.Crew.NavigateToExcludeAutoAssignedTemplateView(NavigationContext, Items.Where(x=>x.IsTemplateSelected 
                                                                                                                                 && x.IsAutoAssigned 
                                                                                                                                 && !x.IsMarkExcluded).ToList());
            }
        }
      
        public void RaiseCommandChanges()
        {
            // Reading the add and remove properties creates those commands if needed, while the
            // exclude command is refreshed only once it exists.
            AddTemplateCommand?.RaiseCanExecuteChanged();
            RemoveTemplateCommand?.RaiseCanExecuteChanged();
            _excludeTemplateCommand?.RaiseCanExecuteChanged();
        }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // A drop onto this list is allowed only while the partner has ticked items; the
            // dragged data itself is not inspected.
            return TemplatesToRemoveList != null && TemplatesToRemoveList.Where(x => x.IsTemplateSelected).Any();
        }
        public void Drop(IEnumerable<IDragData> data)
        {
            AddTemplates(data);
        }
        public override void Cleanup()
        {
            if (_templatesToRemoveList != null)
            {
                _templatesToRemoveList = null;
            }

            _addTemplateCommand = null;
            _removeTemplateCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
