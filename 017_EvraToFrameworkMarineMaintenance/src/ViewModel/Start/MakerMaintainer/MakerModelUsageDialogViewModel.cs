/*
 * Backs the dialog that lists the makers mapped to a model or a designer, used when de-activating
 * one of them. The navigation parameter sets the mode: a model detail or a designer detail
 * supplies the ids, the parent id and whether the call came from the maintainer. When it came from
 * the maintainer, the maker list already held by that detail is shown; otherwise, or when that
 * detail is missing, the list is fetched from the maintainer service by relation type. Confirming
 * sends true under the parent id and closes the dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.MakerMaintainer;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class MakerModelUsageDialogViewModel : BaseNavigationViewModel
    {
        #region private variables

        /// <summary>
        /// Messenger token used by ConfirmDelete; taken from the ParentId of whichever detail was
        /// passed in.
        /// </summary>
        private string _parentId;
        private MakerModelDetailViewModel _headerDetails;
        private MakerDesignerDetailViewModel _designerDetail;
        /// <summary>
        /// True only when the parameter was a designer detail; it picks the title and which detail
        /// supplies the maker list or the fetch ids.
        /// </summary>
        private bool _isDesigner;
        private SpecialisedObservableCollection<MakerMaintainerDetailViewModel> _makerList;
        private bool _isFromMaintainer;
        private RelayCommand _confirmDeleteCommand;
        #endregion private variables

        #region public properties

        public MakerModelDetailViewModel HeaderDetails { get => _headerDetails; set => Set(() => HeaderDetails, ref _headerDetails, value); }
        public MakerDesignerDetailViewModel DesignerDetail { get => _designerDetail; set => Set(() => DesignerDetail, ref _designerDetail, value); }
        public bool IsDesigner { get => _isDesigner; set => Set(() => IsDesigner, ref _isDesigner, value); }
        public SpecialisedObservableCollection<MakerMaintainerDetailViewModel> MakerList { get => _makerList; set => Set(() => MakerList, ref _makerList, value); }
        public bool IsFromMaintainer { get => _isFromMaintainer; set => Set(() => IsFromMaintainer, ref _isFromMaintainer, value); }
        public RelayCommand ConfirmDeleteCommand
        {
            get
            {
                return _confirmDeleteCommand ?? (_confirmDeleteCommand = new RelayCommand(
                    ConfirmDelete));
            }
        }

        #endregion public properties

        public MakerModelUsageDialogViewModel()
            : base("Mapped Maker", "Mapped Maker", null)
        {
        }

        /// <summary>
        /// ExtractParameters must run first: it sets IsFromMaintainer, IsDesigner and the detail
        /// the branches below read.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            if (IsFromMaintainer)
            {
                // Each branch removes the busy count it added. The last branch removes it before
                // fetching because GetMappedMakerDetails adds and removes its own.
                AddIsBusy();
                Title = IsDesigner ? "De-Activate Designer" : "De-Activate Model";
                if (IsDesigner && DesignerDetail != null)
                {
                    MakerList = DesignerDetail.MakerList;
                    RemoveIsBusy();
                }
                else if (HeaderDetails != null)
                {
                    MakerList = HeaderDetails.MakerList;
                    RemoveIsBusy();
                }
                else
                {
                    RemoveIsBusy();
                    await GetMappedMakerDetails();
                }
            }
            else
            {
                // Outside the maintainer the list is always fetched, even when the passed detail
                // already has one.
                await GetMappedMakerDetails();
            }
        }

        private void ConfirmDelete()
        {
            // Recipients registered for bool messages under the parent id receive true before the
            // dialog closes.
            Messenger.Default.Send<bool>(true, _parentId);
            CloseAfterSave();
        }

        private void ExtractParameters(object parameter)
        {
            // Set from the type alone, before any cast. A parameter of any other type sets
            // IsDesigner false and leaves HeaderDetails, DesignerDetail, IsFromMaintainer and the
            // parent id as they were.
            IsDesigner = parameter is MakerDesignerDetailViewModel;
            if (parameter is MakerModelDetailViewModel)
            {
                HeaderDetails = parameter as MakerModelDetailViewModel;
                if (HeaderDetails != null)
                {
                    IsFromMaintainer = HeaderDetails.IsFromMaintainer;
                    _parentId = HeaderDetails.ParentId;
                }
            }
            else if (IsDesigner)
            {
                DesignerDetail = parameter as MakerDesignerDetailViewModel;
                if (DesignerDetail != null)
                {
                    IsFromMaintainer = DesignerDetail.IsFromMaintainer;
                    _parentId = DesignerDetail.ParentId;
                }
            }
        }

        private async Task GetMappedMakerDetails()
        {
            // The previous token is released and a new one created, so this fetch runs under its
            // own token.
            this.ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<MakerMaintainerDetail> makerList = null;
            AddIsBusy();
            try
            {
                // The model detail is checked first, so whenever HeaderDetails is set the model
                // relation is queried; with neither detail makerList stays null and nothing is
                // fetched.
                if(_headerDetails !=null)
                {
                    makerList = await VMService.DataService.MaintainerService.GetMappedMakerRelationDetail(HeaderDetails.MakerId, HeaderDetails.ModelId, EnumsHelper.GetKeyValue(MakerRelationType.MakerModel), token);

                }
                else if(IsDesigner)
                {
                    makerList = await VMService.DataService.MaintainerService.GetMappedMakerRelationDetail(DesignerDetail.MakerId, DesignerDetail.DesignerId, EnumsHelper.GetKeyValue(MakerRelationType.MakerDesigner), token);

                }
            }
            catch(OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty result, including after a cancelled call, leaves MakerList
            // unchanged; otherwise each record is wrapped in a row view model built with false as
            // its last argument.
            if (makerList != null && makerList.Any())
            {
                MakerList = new SpecialisedObservableCollection<MakerMaintainerDetailViewModel>(NavigationContext,makerList.Select(x => new MakerMaintainerDetailViewModel(x, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Cleans whichever collection is displayed, fetched here or taken from the passed detail,
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if(MakerList !=null)
            {
                MakerList.Cleanup();
                MakerList = null;
            }

            base.Cleanup();
        }
    }
}
