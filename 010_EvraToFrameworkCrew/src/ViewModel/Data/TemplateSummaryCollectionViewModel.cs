/*
 * Holds template rows as one side of a pair of lists, with TemplatesToRemoveList naming the other
 * side. The add and remove commands both move the selected rows into that partner list by calling
 * its AddTemplates. AddTemplates builds new rows through the injected factory, wires each one to
 * this list's SelectionChangeAction, and then removes the original instances from its own partner.
 * When the two lists point at each other, a row leaves the source as its copy joins the target.
 * Selection changes lead to RaiseCommandChanges, so the command enablement follows the current
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using System.Collections;








namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class TemplateSummaryCollectionViewModel : SpecialisedObservableCollection<TemplateSummaryViewModel>, IDropTarget
    {
        /// <summary>
        /// Factory that turns a template response and a selection callback into a row; this class
        /// always passes its own SelectionChangeAction.
        /// </summary>
        private readonly Func<TemplateSummaryResponse, Action, TemplateSummaryViewModel> _getTemplateViewModel;
        /// <summary>
        /// Partner list; the move commands and CanDrop depend on it being set.
        /// </summary>
        private TemplateSummaryCollectionViewModel _templatesToRemoveList;
        private RelayCommand<IEnumerable> _addTemplateCommand;
        private RelayCommand<IEnumerable> _removeTemplateCommand;
        private RelayCommand _excludeTemplateCommand;

        public TemplateSummaryCollectionViewModel TemplatesToRemoveList
        {
            get { return _templatesToRemoveList; }
            set
            {
                Set(() => TemplatesToRemoveList, ref _templatesToRemoveList, value);
            }
        }

        public RelayCommand<IEnumerable> AddTemplateCommand
        {
            get
            {
                return _addTemplateCommand ?? (_addTemplateCommand = new RelayCommand<IEnumerable>(AddSelectedTemplate, CanAddSelectedTemplate));
            }
        }

        public RelayCommand<IEnumerable> RemoveTemplateCommand
        {
            get
            {
                return _removeTemplateCommand ?? (_removeTemplateCommand = new RelayCommand<IEnumerable>(RemoveSelectedTemplate, CanRemoveSelectedTemplate));
            }
        }

        public RelayCommand ExcludeTemplateCommand
        {
            get
            {
                return _excludeTemplateCommand ?? (_excludeTemplateCommand = new RelayCommand(ExcludeTemplate, CanExcludeTemplate));
            }
        }

        public TemplateSummaryCollectionViewModel(INavigationContext navigationContext, Func<TemplateSummaryResponse, Action, TemplateSummaryViewModel> getTemplateViewModel)
            : base(navigationContext)
        {
            _getTemplateViewModel = getTemplateViewModel;
        }

        public void AddTemplates(System.Collections.IEnumerable selectedTemplate)
        {
            // The incoming rows are captured before copies are made, because these original
            // instances are the ones removed from the partner.
            var templateModels = selectedTemplate.OfType<TemplateSummaryViewModel>().ToList();

            // Rows are rebuilt rather than reused so each new row calls back into this list, not
            // the one it came from. Items of other types and nulls are dropped; for example,
            // dragging two template rows and one vessel row adds two new rows.
            AddRange(selectedTemplate.OfType<TemplateSummaryViewModel>().Where(x => x != null).Select(x => _getTemplateViewModel(x.Entity, SelectionChangeAction)));

            if (TemplatesToRemoveList != null)
            {
                // Removes the originals by instance, then refreshes the partner's command state
                // because its contents changed.
                TemplatesToRemoveList.RemoveRange(templateModels);
                TemplatesToRemoveList.SelectionChangeAction();
              }
            SelectionChangeAction();
        }

        public void SelectionChangeAction()
        {
            RaiseCommandChanges();
        }
        private void RemoveSelectedTemplate(System.Collections.IEnumerable selectedItems)
        {
            // Checked on the whole list, not the argument: any selected row that is auto-assigned
            // or marked excluded blocks the move and shows a warning instead.
            if (Items.Any((x => x.IsTemplateSelected && (x.IsAutoAssigned || x.IsMarkExcluded))))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Auto-Assigned Templates Or Excluded Templates cannot be removed.");
            }
            else if (selectedItems != null)
            {
                var searchItems = selectedItems.OfType<TemplateSummaryResponseViewModel>().ToList();

                 // The selected rows are pushed into the partner, which copies them and removes
                 // them from here when the partner points back at this list.
                 TemplatesToRemoveList.AddTemplates(selectedItems);
                RaiseCommandChanges();
            }
        }

        private bool CanRemoveSelectedTemplate( System.Collections.IEnumerable selectedTemplate)
        {
            // Enabled only when at least one row is selected and none of the selected rows is
            // auto-assigned.
            return Items!=null &&
                   Items.Any(x => x.IsTemplateSelected) && Items.Where(x=>x.IsTemplateSelected).All(x => !x.IsAutoAssigned);

        }

        private void AddSelectedTemplate(System.Collections.IEnumerable selectedTemplate)
        {
            if (selectedTemplate != null)
            {
                var searchItems = selectedTemplate.OfType<TemplateSummaryResponseViewModel>().ToList();

                // Moves the rows only when the argument holds template rows and something in this
                // list is selected; the command state is refreshed either way.
                if (searchItems != null && searchItems.Any() && CanAddSelectedTemplate(searchItems))
                {
                    TemplatesToRemoveList.AddTemplates(selectedTemplate);
                }
                RaiseCommandChanges();
            }
        }

        private bool CanAddSelectedTemplate(System.Collections.IEnumerable template)
        {
            return Items != null &&
                  Items.Any(x => x.IsTemplateSelected);
        }

            private bool CanExcludeTemplate()
        {
            // Enabled only when every selected row is auto-assigned, which is the opposite of the
            // remove rule, so a non-empty selection enables at most one of remove and exclude.
            return Items != null &&
                     Items.Any(x => x.IsTemplateSelected) && Items.Where(x => x.IsTemplateSelected).All(x => x.IsAutoAssigned);
        }

        private void ExcludeTemplate()
        {
            if (Items != null && Items.Any(x => x.IsTemplateSelected) )
            {
                // This check also rejects rows already marked excluded, which the enable rule does
                // not test, so the warning covers that case.
                if (Items.Any((x => x.IsTemplateSelected && (!x.IsAutoAssigned ||x.IsMarkExcluded) )))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,
                                                      "Auto-Assigned Templates can only be excluded.");
                }
                else
                {
                    // Only selected rows that are auto-assigned and not yet excluded are passed to
                    // the exclusion view.
                    VMService.ModuleNavigationService.Crew.NavigateToExcludeAutoAssignedTemplateView(NavigationContext,
                                                                                                     Items.Where(x => x.IsTemplateSelected && x.IsAutoAssigned && !x.IsMarkExcluded).ToList());
                }
            } 
        }

        /// <summary>
        /// Reading AddTemplateCommand and RemoveTemplateCommand creates them on first use, while
        /// the exclude command is refreshed only once it already exists.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (AddTemplateCommand != null)
            {
                AddTemplateCommand.RaiseCanExecuteChanged();
            }
            if (RemoveTemplateCommand != null)
            {
                RemoveTemplateCommand.RaiseCanExecuteChanged();
            }
            if (_excludeTemplateCommand != null)
            {
                _excludeTemplateCommand.RaiseCanExecuteChanged();
            }
        }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Ignores the dragged data and allows a drop only when the partner list has a selected
            // row.
            return TemplatesToRemoveList != null && TemplatesToRemoveList.Where(x=>x.IsTemplateSelected).Any();
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // Treats the dragged items like an add: only template rows are copied in and removed
            // from the partner.
            AddTemplates(data);
        }

        public override void Cleanup()
        {
            // Releases the partner list and the add and remove commands before base cleanup.
            if (_templatesToRemoveList != null)
            {
                _templatesToRemoveList = null;
            }
            _addTemplateCommand = null;
            _removeTemplateCommand = null;
            base.Cleanup();
        }
    }
}
