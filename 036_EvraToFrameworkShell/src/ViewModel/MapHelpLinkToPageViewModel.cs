/*
 * Backs a dialog that maps the current page's source URL to a help link. The constructor calls
 * GetData, which reads the module name and the parameter-free source URL from the active
 * navigation context. It then starts GetDetails, which loads any existing mapping into LinkToMap
 * and the stored help id. Save updates the mapping when an id is known and adds one otherwise,
 * tagging it with the module name. Every property change refreshes the save command's enabled
 * state.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Framework.Common.Model.VHelp;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class MapHelpLinkToPageViewModel : BaseNavigationViewModel
    {
        private string _sourceURL;
        private string _moduleName;
        /// <summary>
        /// Holds a value only after GetDetails finds an existing mapping, and that decides whether
        /// SaveAsync updates or adds.
        /// </summary>
        private int? _helpId { get; set; }
        private string _linkToMap;
        private RelayCommand _saveCommand;

        public string SourceURL
        {
            get => _sourceURL;
            set
            {
                // Set returns true only when the value actually changes, so the command state is
                // refreshed only then.
                if (Set(() => SourceURL, ref _sourceURL, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string ModuleName
        {
            get => _moduleName;
            set
            {
                if (Set(() => ModuleName, ref _moduleName, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string LinkToMap
        {
            get => _linkToMap;
            set
            {
                if (Set(() => LinkToMap, ref _linkToMap, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; RaiseCommandChanges skips the refresh until it
                // exists.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public MapHelpLinkToPageViewModel() : base("Map Link", "Map Link to Source", true, (BaseIconViewModel)null) 
        {
            // GetDetails is not awaited, so LinkToMap and the help id may be filled in after
            // construction has returned.
            GetData();
        }

        private async Task GetDetails()
        {
            VHelpRequest vHelpRequest=new VHelpRequest()
            {
                sourceURL = SourceURL,
            };
            VHelpResponse vHelpResponse = await VMService.DataService.VHelpAPI.GetHelpURL(vHelpRequest, System.Threading.CancellationToken.None);
            // The reply is applied only if it echoes the current SourceURL and carries a non-blank
            // help URL, so a reply for another source leaves the fields untouched.
            if (vHelpResponse != null && !string.IsNullOrWhiteSpace(vHelpResponse.sourceURL) && vHelpResponse.sourceURL == SourceURL && !string.IsNullOrWhiteSpace(vHelpResponse.helpURL))
            {
                LinkToMap=vHelpResponse.helpURL;
                _helpId = vHelpResponse.helpId;
            }
        }

        private bool CanSave()
        {
            // ModuleName is not checked, so saving is allowed even when the module name is null.
            return !string.IsNullOrWhiteSpace(SourceURL) && !string.IsNullOrWhiteSpace(LinkToMap);            
        }

        private void Save()
        {
            // Fire-and-forget call; SaveAsync catches its own exceptions and always clears the
            // busy state.
            SaveAsync();
        }

        private async Task SaveAsync()
        {
            // Paired with RemoveIsBusy in the finally block, so the busy indicator is cleared on
            // success, failure and exception.
            AddIsBusy();
            try
            {
                bool isMapped = false;
                var tags = new List<KeyValueRequest>()
                {
                    new KeyValueRequest(){
                        // This is the only tag sent; its value is null when no navigation context
                        // was available.
                        Key="MODULE_ID",Value=ModuleName
                        }
                };
                if (_helpId.HasValue)
                {
                    //Update
                    VHelpUpdateRequest requestToMap = new VHelpUpdateRequest()
                    {
                        sourceURL = SourceURL,
                        helpURL = LinkToMap,
                        helpId = _helpId,
                        tags = tags,
                    };
                    isMapped = await VMService.DataService.VHelpAPI.UpdateHelpURL(requestToMap, System.Threading.CancellationToken.None);
                }
                else
                {
                    //Add
                    VHelpRequest requestToMap = new VHelpRequest()
                    {
                        sourceURL = SourceURL,
                        helpURL = LinkToMap,
                        tags = tags
                    };
                    isMapped = await VMService.DataService.VHelpAPI.MapHelpURL(requestToMap, System.Threading.CancellationToken.None);
                }
                // The dialog closes only on success; after a failed save it stays open with its
                // values intact.
                if (isMapped)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Link Mapped Successfully.");
                    Close();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to map link.");
                }
            }
            catch (Exception ex) 
            {
                // Exceptions are only logged, and no alert is shown to the user.
                VMService.LoggerService.Error("Failed to update data.", ex.Message, ex, false, "");
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public void GetData()
        {
            // The active context may be null. In that case ModuleName becomes null and SourceURL
            // keeps its current value.
            var context = ServiceLocator.Current.GetInstance<INavigationService>().ActiveContext;
            var helpHelper = new HelpJsonModel();
            var pageSourceDetails = context?.PageSourceDetails;
            ModuleName = context?.ModuleName;
            if (pageSourceDetails != null)
            {
                SourceURL = helpHelper.GetSourceURLWithoutParams(pageSourceDetails.PageSource);
            }
            // Runs even when no source URL was found, so the lookup request is then sent with a
            // null source URL.
            GetDetails();
        }

        public override void RaiseCommandChanges()
        {
            // Checks the backing field so this refresh does not create the command early.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
