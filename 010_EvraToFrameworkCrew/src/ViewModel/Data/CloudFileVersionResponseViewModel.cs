/*
 * Wraps one version of a stored document for display and lets the user download that version. The
 * constructor copies the version id and last-modified date from the response and keeps the two ids
 * it is given. DownloadCommand runs Download, which sends all three ids in a
 * DownloadDocumentRequest to the document service while the busy state is shown. Cleanup drops the
 * cached command.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Services;
using System.Windows;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    #region Constructors overload

    public class CloudFileVersionResponseViewModel : BaseViewModel
    {
        #region Contructor

        /// <summary>
        /// The entity is only read here: VersionId and LastModifiedDate are copied from it, so a
        /// null entity throws.
        /// </summary>
        public CloudFileVersionResponseViewModel(
          CloudFileVersionResponse entity,
          string ettId,
          string extId,
          INavigationContext context
          )
          : base(context)
        {
            _ettId = ettId;
            _extId = extId;
            _versionId = entity.VersionId;
            LastModifiedDate = entity.LastModifiedDate;
        }

        #endregion Contructor

        #endregion Constructors overload

        #region Code not to be replaced

        #region Private Fields
        private string _ettId;
        private string _versionId;
        private string _extId;
        private int _srNumber;
        private System.DateTime _lastModifiedDate;
        private RelayCommand _downloadCommand;
        #endregion Private Fields

        #region ViewModel View Properties
        public int SrNumber
        {
            get { return _srNumber; }
            set { Set(() => SrNumber, ref _srNumber, value); }
        }
        public System.DateTime LastModifiedDate
        {
            get { return _lastModifiedDate; }
            set { Set(() => LastModifiedDate, ref _lastModifiedDate, value); }
        }
        #endregion ViewModel View Properties

        #region RelayCommand

        public RelayCommand DownloadCommand
        {
            get
            {
                // The command is built on the first read and reused until Cleanup clears the
                // field.
                return _downloadCommand ?? (_downloadCommand =
                new RelayCommand(this.Download));
            }
        }

        #endregion RelayCommand

        #region Methods

        /// <summary>
        /// Runs as async void from the command, so nothing awaits it. A cancellation is swallowed,
        /// while any other exception escapes after RemoveIsBusy runs in the finally block.
        /// </summary>
        private async void Download()
        {
            // The current token is released before a new one is created for this request.
            ReleaseCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    string filePath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest
                    {
                        EttId = _ettId,
                        EtxId = _extId,
                        VersionId = _versionId,
                    }
                        , (EvraTo.Framework.Common.Model.CustomQueueRequest)null, base.CreateCurrentCancelationToken());
                }
                catch (System.OperationCanceledException)
                {}
                finally
                {
                    RemoveIsBusy();
                }
        }

        public override void Cleanup()
        {
            // Clearing the field means a later read of DownloadCommand builds a fresh command.
            _downloadCommand = null;
            base.Cleanup();
        }

        #endregion Methods
        #endregion Code not to be replaced
    }
}
