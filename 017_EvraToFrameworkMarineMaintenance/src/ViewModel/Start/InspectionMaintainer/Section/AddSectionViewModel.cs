/*
 * Builds one new inspection template section and hands it back to the screen that opened this one
 * by message. RefreshAsync reads the navigation parameter, loads the profile-type and rating
 * dropdown lists from the maintainer service, then creates a fresh section and ties its change
 * events to the add command's enabled state. AddSection validates the section, copies its
 * sub-section entities onto it, sends the entity under a token built from the parent id, and
 * closes the screen. Cleanup detaches the section handlers and drops the lists.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel.InspectionMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.Section
{
    public class AddSectionViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Forms the messenger token "Section" + id in AddSection, so the receiver must register
        /// with that same token.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Copied into the new section's IalIdConductInspection when RefreshAsync creates it.
        /// </summary>
        private string _defaultGradingScaleFlag;
        private InspectionTemplateSectionDetailViewModel _sectionDetail;
        private List<InspectionMaintainerAttributeDetailViewModel> _profileTypes;
        private List<InspectionMaintainerAttributeDetailViewModel> _inspectionRating;
        private bool _isConductInspectionEnabled;
        #endregion

        #region Properties
        public InspectionTemplateSectionDetailViewModel SectionDetail
        {
            get => _sectionDetail;
            set => Set(() => SectionDetail, ref _sectionDetail, value);
        }

        public List<InspectionMaintainerAttributeDetailViewModel> ProfileTypes
        {
            get => _profileTypes;
            set => Set(() => ProfileTypes, ref _profileTypes, value);
        }

        public List<InspectionMaintainerAttributeDetailViewModel> InspectionRating
        {
            get => _inspectionRating;
            set => Set(() => InspectionRating, ref _inspectionRating, value);
        }

        /// <summary>
        /// Has no setter, so ExtractParameters raises the change notification by hand after
        /// assigning the field.
        /// </summary>
        public bool IsConductInspectionEnabled => _isConductInspectionEnabled;

        private RelayCommand _addCommand;
        /// <summary>
        /// Created on first access; CanAddSection decides whether the bound button is enabled.
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddSection,CanAddSection));
        #endregion

        #region Constructor
        public AddSectionViewModel() : base("Add Section", "Add Section", null)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Parameters are read first because the new section takes _defaultGradingScaleFlag from
        /// them, and the dropdowns are loaded before the section exists. Each refresh replaces
        /// SectionDetail with a new instance.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            await GetDropdownValues();

            int defaultSequence = 1;

            SectionDetail = new InspectionTemplateSectionDetailViewModel(NavigationContext, false)
            {
                IalIdConductInspection = _defaultGradingScaleFlag
            };
            SectionDetail.SetStartMarkDirty();

            // Any edit to the section or its sub-section list re-queries CanAddSection through
            // RaiseCommandChanges.
            SectionDetail.PropertyChanged += SectionDetail_PropertyChanged;
            SectionDetail.ExternalChange += RaiseCommandChanges;

            // When the new section has no sub-section list, it gets one holding a single "General"
            // root sub-section with sequence number 1.
            if (SectionDetail.ImageDetailList == null)
            { 
                SectionDetail.ImageDetailList = new ImageDetailListCollectionViewModel(NavigationContext);
                if (!SectionDetail.ImageDetailList.Any())
                {
                    SectionDetail.ImageDetailList.Add(new InspectionTemplateSubSectionDetailViewModel(new InspectionTemplateSubSectionDetail
                    {
                        Description = "General",
                        SequenceNumber = defaultSequence,
                        IsRequired = false,
                        IalIdType = SectionDetailType.Root.GetKeyValue()
                    }, NavigationContext));
                    SectionDetail.ImageDetailList.UpdateCount(true);
                }
            }

            // Subscribed outside the null check so the handler is attached whether the list was
            // created just above or already existed.
            SectionDetail.ImageDetailList.ExternalChange += RaiseCommandChanges;

        }

        public override void RaiseCommandChanges()
        {
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// If the parameter is of any other type, the three fields keep their earlier values, for
        /// example a null parent id, which gives the token "Section".
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is InspectionMaintainerNavigationParameter navigationParameter)
            {
                _parentId = navigationParameter.ParentId;
                _defaultGradingScaleFlag = navigationParameter.DefaultGradingScaleFlag;
                _isConductInspectionEnabled = navigationParameter.IsConductInspectionEnabled;
                RaisePropertyChanged(() => IsConductInspectionEnabled);
            }
        }

        /// <summary>
        /// Releasing the old token and creating a new one lets a newer refresh replace an earlier
        /// load. A cancellation is swallowed and leaves inspectionAttributes null, so both lists
        /// keep their previous values. Any other exception propagates, but only after the finally
        /// block has cleared the busy marker.
        /// </summary>
        private async Task GetDropdownValues()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            List<InspectionMaintainerAttributeDetail> inspectionAttributes = null;

            var lookupCodes = new List<InspectionMaintainerAttribute>
            {
                InspectionMaintainerAttribute.ProfileList,
                InspectionMaintainerAttribute.InspectionRating,
            };

            try
            {
                inspectionAttributes = await VMService.DataService.MaintainerService.GetInspectionMaintainerAttribute(lookupCodes, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Each list is replaced only when the service returned at least one row with its
            // lookup code. Otherwise it keeps its previous value, which is null on the first load.
            if (inspectionAttributes != null && inspectionAttributes.Any())
            {
                if (inspectionAttributes.Any(x => x.LookupCode == InspectionMaintainerAttribute.ProfileList.GetKeyValue()))
                {
                    var profileTypes = inspectionAttributes.Where(x => x.LookupCode == InspectionMaintainerAttribute.ProfileList.GetKeyValue()).ToList();
                    if (profileTypes != null)
                    {
                        ProfileTypes = new List<InspectionMaintainerAttributeDetailViewModel>(profileTypes.Select(x => new InspectionMaintainerAttributeDetailViewModel(x, NavigationContext)));
                    }
                    else
                    {
                        ProfileTypes = new List<InspectionMaintainerAttributeDetailViewModel>();
                    }
                }

                if (inspectionAttributes.Any(x => x.LookupCode == InspectionMaintainerAttribute.InspectionRating.GetKeyValue()))
                {
                    var inspectionRatings = inspectionAttributes.Where(x => x.LookupCode == InspectionMaintainerAttribute.InspectionRating.GetKeyValue()).ToList();
                    if (inspectionRatings != null)
                    {
                        InspectionRating = new List<InspectionMaintainerAttributeDetailViewModel>(inspectionRatings.Select(x => new InspectionMaintainerAttributeDetailViewModel(x, NavigationContext)));
                    }
                    else
                    {
                        InspectionRating = new List<InspectionMaintainerAttributeDetailViewModel>();
                    }
                }
            }

        }

        private void SectionDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private bool CanAddSection()
        {
            // Enabled when the section itself has been edited, or when any of its sub-sections is
            // new or dirty. It is disabled while SectionDetail is null, for example before
            // RefreshAsync or after Cleanup.
            return SectionDetail != null && (SectionDetail.IsDirty || (SectionDetail.ImageDetailList != null && SectionDetail.ImageDetailList.Any(x => x.IsNew || x.IsDirty)));
        }

        private void AddSection()
        {
            if (SectionDetail != null && SectionDetail.Validate())
            {
                if (SectionDetail.ImageDetailList != null && SectionDetail.ImageDetailList.Any())
                {
                    // The sub-section view models' entities are copied onto the section entity so
                    // the sent message carries them. With an empty list, ImageDetail is left as it
                    // was.
                    SectionDetail.Entity.ImageDetail = SectionDetail.ImageDetailList.Select(x=>x.Entity).ToList();
                }
                // With parent id "42" the token is "Section42", so only a recipient registered for
                // that parent receives the entity.
                Messenger.Default.Send(SectionDetail.Entity, "Section" + _parentId);
                // Reached only after validation passes, so an invalid section leaves the screen
                // open for correction.
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Handlers are removed before the reference is dropped so the section no longer calls back
        /// into this view model. The lists are cleared and nulled, and nulling _addCommand makes
        /// the next access build a new command.
        /// </summary>
        public override void Cleanup()
        {
            if (_sectionDetail != null)
            {
                _sectionDetail.PropertyChanged -= SectionDetail_PropertyChanged;
                _sectionDetail.ExternalChange -= RaiseCommandChanges;
                _sectionDetail.Cleanup();
                _sectionDetail = null;
            }
            if (_profileTypes != null)
            {
                _profileTypes.Clear();
                _profileTypes = null;
            }
            if (_inspectionRating != null)
            {
                _inspectionRating.Clear();
                _inspectionRating = null;
            }
            _addCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
