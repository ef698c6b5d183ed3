/*
 * Builds an in-memory list of checklist question rows and exposes commands that open the add/edit
 * question dialog for them. Both constructors seed the same eight sample rows through
 * AddDummyData; the design-time constructor does so only when IsInDesignMode is true. Each row
 * gets its approver and link lookups from the two list helpers before it is added. The add command
 * numbers the new question from the current item count, while the edit command hands the selected
 * row itself to the dialog. Both commands are built lazily, re-evaluated in RaiseCommandChanges
 * and dropped in Cleanup.
 */
using Telerik.Windows.Controls;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Properties;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ChecklistMaintainer;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ChecklistMaintainerCollectionViewModel : BaseEntityCollection<DummyChecklistMaintainerResponseViewModel>

    {
        #region Commands
        /// <summary>
        /// Stays null until AddQuestionCommand is first read; RaiseCommandChanges and Cleanup test
        /// this field rather than the property so that neither creates a command as a side effect.
        /// </summary>
        private RelayCommand _addQuestionCommand;
        public RelayCommand AddQuestionCommand
        {
            get { return _addQuestionCommand ?? (_addQuestionCommand = new RelayCommand(AddQuestion, CanAddQuestion)); }
        }
        private RelayCommand _editQuestionCommand;
        public RelayCommand EditQuestionCommand
        {
            get { return _editQuestionCommand ?? (_editQuestionCommand = new RelayCommand(EditQuestion, CanEditQuestion)); }
        }

        #endregion
        /// <summary>
        /// The runtime constructor always seeds the sample rows, so a real navigation context still
        /// starts with eight questions rather than an empty list.
        /// </summary>
        public ChecklistMaintainerCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            AddDummyData();
        }

        /// <summary>
        /// Parameterless constructor for designers. It uses a design navigation context and only
        /// fills rows when IsInDesignMode is set, so calling it outside a designer leaves Items
        /// empty.
        /// </summary>
        public ChecklistMaintainerCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                AddDummyData();
            }
        }

        #region Overrides
        /// <summary>
        /// Only commands that already exist are told to re-query CanExecute, so an edit button
        /// bound after a selection change is refreshed without forcing unused commands into
        /// existence; the base call then refreshes the base class commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_addQuestionCommand != null)
            {
                AddQuestionCommand.RaiseCanExecuteChanged();
            }
            if (_editQuestionCommand != null)
            {
                EditQuestionCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds eight rows with CheckListId "1" to "8" and ReferenceNumber 1 to 8, in that order,
        /// so the last seeded row has ReferenceNumber 8. If Items is null nothing is added and no
        /// error is raised.
        /// </summary>
        private void AddDummyData()
        {
            if (Items != null)
            {
                DummyChecklistMaintainerResponseViewModel newViewModel = new DummyChecklistMaintainerResponseViewModel(NavigationContext,false)
                {
                    CheckListId="1",
                    ReferenceNumber = 1,
                    QuestionName = "Confined / Enclosed Spaces",
                    AnswerType="Yes/No",
                    Description="test",
                };
                // Each call to the helpers builds a new list, so no two rows are handed the same
                // list instance.
                newViewModel.UpdateSelectedApprovers(GetDummyApproverList());
                newViewModel.UpdateSelectedLinks(GetDummyLinkList());
                Add(newViewModel);
                DummyChecklistMaintainerResponseViewModel newViewModel2 = new DummyChecklistMaintainerResponseViewModel(NavigationContext, false)
                {
                    CheckListId="2",
                    ReferenceNumber = 2,
                    QuestionName = "Vehicles / Mobile Plant?",
                    AnswerType = "Yes/No",
                };
                newViewModel2.UpdateSelectedApprovers(GetDummyApproverList());
                newViewModel2.UpdateSelectedLinks(GetDummyLinkList());
                Add(newViewModel2);
                DummyChecklistMaintainerResponseViewModel newViewModel3 = new DummyChecklistMaintainerResponseViewModel(NavigationContext, false)
                {
                    CheckListId="3",
                    ReferenceNumber = 3,
                    QuestionName = "Energised Equipment / Systems?",
                    AnswerType = "Yes/No",
                };
                newViewModel3.UpdateSelectedApprovers(GetDummyApproverList());
                newViewModel3.UpdateSelectedLinks(GetDummyLinkList());
                Add(newViewModel3);

                DummyChecklistMaintainerResponseViewModel newViewModel4 = new DummyChecklistMaintainerResponseViewModel(NavigationContext, false)
                {
                    CheckListId="4",
                    ReferenceNumber = 4,
                    QuestionName = "Hot Works?",
                    AnswerType = "Yes/No",
                };
                newViewModel4.UpdateSelectedApprovers(GetDummyApproverList());
                newViewModel4.UpdateSelectedLinks(GetDummyLinkList());
                Add(newViewModel4);

                DummyChecklistMaintainerResponseViewModel newViewModel5 = new DummyChecklistMaintainerResponseViewModel(NavigationContext, false)
                {
                    CheckListId="5",
                    ReferenceNumber = 5,
                    QuestionName = "Line Of Fire?",
                    AnswerType = "Yes/No",
                };
                newViewModel5.UpdateSelectedApprovers(GetDummyApproverList());
                newViewModel5.UpdateSelectedLinks(GetDummyLinkList());
                Add(newViewModel5);

                DummyChecklistMaintainerResponseViewModel newViewModel6 = new DummyChecklistMaintainerResponseViewModel(NavigationContext, false)
                {
                    CheckListId= "6",
                    ReferenceNumber = 6,
                    QuestionName = "Mechanical Lifting?",
                    AnswerType = "Yes/No",
                };
                newViewModel6.UpdateSelectedApprovers(GetDummyApproverList());
                newViewModel6.UpdateSelectedLinks(GetDummyLinkList());
                Add(newViewModel6);

                DummyChecklistMaintainerResponseViewModel newViewModel7 = new DummyChecklistMaintainerResponseViewModel(NavigationContext, false)
                {
                    CheckListId="7",
                    ReferenceNumber = 7,
                    QuestionName = "Work At Height?",
                    AnswerType = "Yes/No",
                };
                newViewModel7.UpdateSelectedApprovers(GetDummyApproverList());
                newViewModel7.UpdateSelectedLinks(GetDummyLinkList());
                Add(newViewModel7);

                DummyChecklistMaintainerResponseViewModel newViewModel8 = new DummyChecklistMaintainerResponseViewModel(NavigationContext, false)
                {
                    CheckListId="8",
                    ReferenceNumber = 8,
                    QuestionName = "Bypassing Safety Controls?",
                    AnswerType = "Yes/No",
                };
                newViewModel8.UpdateSelectedApprovers(GetDummyApproverList());
                newViewModel8.UpdateSelectedLinks(GetDummyLinkList());
                Add(newViewModel8);
            }
        }
        /// <summary>
        /// Returns a new two-entry Lookup list with identifiers "001" and "002" on every call.
        /// </summary>
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> GetDummyApproverList()
        {
            return new  List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>
                   {
                       new DataServices.Shared.Contracts.Common.Lookup{
                       Identifier="001",
                       Description="Gas Authority"
                       },
                      new DataServices.Shared.Contracts.Common.Lookup{
                      Identifier="002",
                      Description="Hydraulic System Approval Authority"
                      }
                       };
        }
        /// <summary>
        /// Same shape as the approver helper: a fresh two-entry list of link lookups each time it
        /// is called.
        /// </summary>
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> GetDummyLinkList()
        {
            return new  List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>
                   {
                       new DataServices.Shared.Contracts.Common.Lookup{
                       Identifier="001",
                       Description="Enclosed Space Permit"
                       },
                                         new DataServices.Shared.Contracts.Common.Lookup{
                       Identifier="002",
                       Description="JSA"
                       }
                       };
        }

        #endregion

        #region Command_Helpers
        /// <summary>
        /// Adding is never blocked, so the add button stays enabled even when the list is empty.
        /// </summary>
        private bool CanAddQuestion()
        {
            return true;
        }
        private void AddQuestion()
        {
            // IsEdit is not set here, unlike in EditQuestion; the dialog tells the two modes apart
            // by that flag and by the SharedObject passed in.
            var parameter=new MarineMaintenanceParameter();
            if(parameter !=null)
            {
                // The next number comes from the count: with the eight seeded rows, the new
                // question gets ReferenceNumber 9 and ChecklistId "9".
                parameter.ReferenceNumber = Items.Count + 1;
                parameter.ChecklistId = (Items.Count + 1).ToString();
            }

            VMService.ModuleNavigationService.MarineMaintenance.
                NavigateToAddEditChecklistQuestionDialogView(NavigationContext,  parameter);
            
        }

        /// <summary>
        /// Editing needs a selected row; OnSelectedItem changes only reach this check through
        /// RaiseCommandChanges.
        /// </summary>
        private bool CanEditQuestion()
        {
            return Items != null && SelectedItem !=null;
        }
        private void EditQuestion()
        {
            var parameter = new MarineMaintenanceParameter();
            if (parameter != null)
            {
                // Passes the selected row object itself, not a copy made here, together with its
                // CheckListId and the edit flag.
                parameter.SharedObject = SelectedItem;
                parameter.ChecklistId = SelectedItem.CheckListId;
                    parameter.IsEdit = true;
            }

            VMService.ModuleNavigationService.MarineMaintenance.
                NavigateToAddEditChecklistQuestionDialogView(NavigationContext, parameter);

        }
        #endregion

        /// <summary>
        /// Clears the lazily built commands so a later read of either property builds a new one;
        /// the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_addQuestionCommand != null)
            {
                _addQuestionCommand = null;
            }
            if (_editQuestionCommand != null)
            {
                _editQuestionCommand = null;
            }
            base.Cleanup();
        }
    }
}
