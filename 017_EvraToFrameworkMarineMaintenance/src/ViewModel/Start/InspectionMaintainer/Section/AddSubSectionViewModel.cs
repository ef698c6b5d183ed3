/*
 * Backs a form that creates a new sub-section under a parent section. RefreshAsync reads the
 * navigation parameter, loads inspection rating lookups, then builds a fresh section detail with
 * image, question and mapped-area lists, hooking their change events so the add command
 * re-evaluates its enabled state. The command is enabled only while the detail, or an item in one
 * of its lists, is new or dirty. On execute it validates, clears dirty flags, assembles the entity
 * with its child lists, sends it through the messenger under a token built from the parent id, and
 * closes. Cleanup unhooks the detail's handlers and drops held state.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.InspectionMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.Section
{
    public class AddSubSectionViewModel : BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// Set from the navigation parameter and appended to "SubSection" to form the messenger
        /// token, so only a receiver registered with the same parent id gets the new sub-section.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Copied from the navigation parameter into IalIdConductInspection of each newly built
        /// detail.
        /// </summary>
        private string _defaultGradingScaleFlag;
        private InspectionTemplateSectionDetailViewModel _subSectionDetail;
        private List<InspectionMaintainerAttributeDetailViewModel> _inspectionRating;
        private string _parentSectionName;
        private bool _isConductInspectionEnabled;

        private RelayCommand _addCommand;

        #endregion Members

        #region Properties

        public InspectionTemplateSectionDetailViewModel SubSectionDetail
        {
            get => _subSectionDetail;
            set => Set(() => SubSectionDetail, ref _subSectionDetail, value);
        }

        public List<InspectionMaintainerAttributeDetailViewModel> InspectionRating
        {
            get => _inspectionRating;
            set => Set(() => InspectionRating, ref _inspectionRating, value);
        }

        public string ParentSectionName
        {
            get => _parentSectionName;
            set => Set(() => ParentSectionName, ref _parentSectionName, value);
        }

        /// <summary>
        /// Read-only; ExtractParameters writes the backing field directly and raises the change
        /// notification itself.
        /// </summary>
        public bool IsConductInspectionEnabled
        {
            get => _isConductInspectionEnabled;
        }

        public RelayCommand AddCommand
        {
            // Built on first read, with CanAddSubSection deciding whether it is enabled; after
            // Cleanup nulls the field, the next read builds a new command.
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddSubSection, CanAddSubSection)); }
        }
        #endregion Properties

        #region Constructor & Destructor

        public AddSubSectionViewModel() : base("Add Sub-Section", "Add Sub-Section", null)
        {
            if (IsInDesignMode)
            {
                // Do nothing
            }
        }
        #endregion Constructor & Destructor

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            // Parameters are read before the detail is built, so _defaultGradingScaleFlag is
            // already set when the initializer below runs.
            ExtractParameters(parameter);
            await GetDropdownValues();

            // A new detail replaces any earlier one on each refresh; handlers are attached only
            // after the initializer, so setting IalIdConductInspection raises no command update.
            SubSectionDetail = new InspectionTemplateSectionDetailViewModel(NavigationContext, false)
            {
                IalIdConductInspection = _defaultGradingScaleFlag,
            };
            SubSectionDetail.SetStartMarkDirty();
            SubSectionDetail.PropertyChanged += SubSectionDetail_PropertyChanged;
            SubSectionDetail.ExternalChange += RaiseCommandChanges;

            if (SubSectionDetail.ImageDetailList == null)
            {
                SubSectionDetail.ImageDetailList = new ImageDetailListCollectionViewModel(NavigationContext);
                // A newly created, empty image list is seeded with one "General" image entry at
                // sequence 1 that is not required.
                if (!SubSectionDetail.ImageDetailList.Any())
                {
                    SubSectionDetail.ImageDetailList.Add(new InspectionTemplateSubSectionDetailViewModel(new InspectionTemplateSubSectionDetail
                    {
                        Description = "General",
                        SequenceNumber = 1,
                        IsRequired = false,
                        IalIdType = EnumsHelper.GetKeyValue(SectionDetailType.Image)
                    }, NavigationContext));

                    SubSectionDetail.ImageDetailList.UpdateCount(true);
                }
            }
            // Subscribed whether the list was just created or already existed, so image list
            // changes re-check the add command.
            SubSectionDetail.ImageDetailList.ExternalChange += RaiseCommandChanges;

            if (SubSectionDetail.QuestionDetailList == null)
            {
                SubSectionDetail.QuestionDetailList = new QuestionDetailListCollectionViewModel(NavigationContext);
            }
            SubSectionDetail.QuestionDetailList.ExternalChange += RaiseCommandChanges;

            if (SubSectionDetail.MappedSystemAreaList == null)
            {
                SubSectionDetail.MappedSystemAreaList = new MappedSystemAreaListCollectionViewModel(NavigationContext);
            }
            SubSectionDetail.MappedSystemAreaList.ExternalChange += RaiseCommandChanges;
        }

        public override void RaiseCommandChanges()
        {
            // Reading AddCommand here creates the command if it does not exist yet.
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// If the parameter is not an InspectionMaintainerNavigationParameter, all fields keep
        /// their previous values.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            InspectionMaintainerNavigationParameter navigationParameter = parameter as InspectionMaintainerNavigationParameter;
            if (navigationParameter != null)
            {
                _parentId = navigationParameter.ParentId;

                _parentSectionName = navigationParameter.ParentSectionName;
                RaisePropertyChanged(() => ParentSectionName);

                _isConductInspectionEnabled = navigationParameter.IsConductInspectionEnabled;
                RaisePropertyChanged(() => IsConductInspectionEnabled);

                _defaultGradingScaleFlag = navigationParameter.DefaultGradingScaleFlag;
            }
        }

        private async Task GetDropdownValues()
        {
            AddIsBusy();

            // A fresh cancellation token is created for this load and passed to the service call.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken cancelToken = CreateCurrentCancelationToken();

            List<InspectionMaintainerAttributeDetail> inspectionRatings = null;
            List<InspectionMaintainerAttribute> lookupCodes = new List<InspectionMaintainerAttribute> {
                InspectionMaintainerAttribute.InspectionRating
            };

            try
            {
                // A cancellation is swallowed and leaves inspectionRatings null; any other
                // exception propagates, but the finally block still removes the busy marker.
                inspectionRatings = await VMService.DataService.MaintainerService.GetInspectionMaintainerAttribute(lookupCodes, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result, from cancellation or from the service, becomes an empty list, so
            // bindings see an empty list rather than null.
            if (inspectionRatings != null)
            {
                InspectionRating = new List<InspectionMaintainerAttributeDetailViewModel>(inspectionRatings.Select(x => new InspectionMaintainerAttributeDetailViewModel(x, NavigationContext)));
            }
            else
            {
                InspectionRating = new List<InspectionMaintainerAttributeDetailViewModel>();
            }
        }

        private void SubSectionDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private bool CanAddSubSection()
        {
            // Needs a detail plus at least one of these: the detail itself is dirty, or any image,
            // question or mapped-area item is new or dirty. A null list counts as having no such
            // items.
            return SubSectionDetail != null
                && (SubSectionDetail.IsDirty
                   || (SubSectionDetail.ImageDetailList != null && SubSectionDetail.ImageDetailList.Any(x => x.IsNew || x.IsDirty))
                   || (SubSectionDetail.QuestionDetailList != null && SubSectionDetail.QuestionDetailList.Any(x => x.IsNew || x.IsDirty))
                   || (SubSectionDetail.MappedSystemAreaList != null && SubSectionDetail.MappedSystemAreaList.Any(x => x.IsNew || x.IsDirty)));
        }

        private void AddSubSection()
        {
            // A failed validation leaves flags and the form untouched, and nothing is sent.
            if (SubSectionDetail != null && SubSectionDetail.Validate())
            {
                // Dirty state is cleared on this view model and across the navigation context
                // before the result is sent and the form closes.
                ClearIsDirty();

                // Clear isDirty for all history
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                var parentNode = SetSubSectionDetail();

                // For a parent id of "42" the token is "SubSection42"; the payload is the
                // assembled section entity.
                Messenger.Default.Send(
                     parentNode,
                         "SubSection" + _parentId);

                CloseAfterSave();
            }
        }

        private InspectionTemplateSectionDetail SetSubSectionDetail()
        {
            // The detail's own entity is filled in and returned. An empty or null list leaves the
            // matching entity property as it was instead of assigning an empty list.
            InspectionTemplateSectionDetail result = SubSectionDetail.Entity;

            if (SubSectionDetail.ImageDetailList != null
                   && SubSectionDetail.ImageDetailList.Any())
            {
                result.ImageDetail = SubSectionDetail.ImageDetailList.Select(x => x.Entity).ToList();
            }

            if (SubSectionDetail.QuestionDetailList != null
                   && SubSectionDetail.QuestionDetailList.Any())
            {
                result.QuestionDetail = SubSectionDetail.QuestionDetailList.Select(x => x.Entity).ToList();
            }

            if (SubSectionDetail.MappedSystemAreaList != null
                   && SubSectionDetail.MappedSystemAreaList.Any())
            {
                result.MappedSystemAreaDetail = SubSectionDetail.MappedSystemAreaList.Select(x => x.Entity).ToList();
            }

            return result;
        }

        public override void Cleanup()
        {
            // Handlers are removed before the detail is cleaned up and released, so later detail
            // events no longer call back into this view model.
            if (_subSectionDetail != null)
            {
                _subSectionDetail.PropertyChanged -= SubSectionDetail_PropertyChanged;
                _subSectionDetail.ExternalChange -= RaiseCommandChanges;
                _subSectionDetail.Cleanup();
                _subSectionDetail = null;
            }

            if (_inspectionRating != null)
            {
                _inspectionRating.Clear();
                _inspectionRating = null;
            }

            // Dropping the command means any later read of AddCommand builds a new one.
            _addCommand = null;
            base.Cleanup();
        }

        #endregion Methods
    }
}
