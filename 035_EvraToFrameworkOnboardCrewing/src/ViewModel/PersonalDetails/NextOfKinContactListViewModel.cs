/*
 * Edits the contact entries of one next of kin as an editable collection filled in the
 * constructor. Rows created by Create carry the stored CrewId and NokId. Updates are reported
 * through the RaiseCommandChanged callback, validation is left to each item, and cancelling clears
 * an item's dirty flag. Nothing is reloaded from a service, because RefreshItems completes at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class NextOfKinContactListViewModel : BaseEditableCollection<CrewContactDetailResponseViewModel>
    {
        #region Property

        /// <summary>
        /// Optional callback set by the owner; while it is null, command-change notifications are
        /// dropped.
        /// </summary>
        public Action RaiseCommandChanged;

        private string _crewId;
        public string CrewId
        {
            get { return _crewId; }
            set
            {
                Set(() => CrewId, ref _crewId, value);
            }
        }

        private string _nokId;
        public string NokId
        {
            get { return _nokId; }
            set
            {
                Set(() => NokId, ref _nokId, value);
            }
        }
        #endregion

        #region Constructor 

        public NextOfKinContactListViewModel(INavigationContext context, List<CrewContactDetailResponseViewModel> contactList, string crewId, string nokId)
            : base(context)
        {
            this.CrewId = crewId;
            this.NokId = nokId;

            // The list passed in is the only source of items, since RefreshItems loads nothing.
            this.AddRange(contactList);
        }

        #endregion

        #region Method

        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        public override object Create()
        {
            // A new contact is active and not primary. It is tied to this crew member and next of
            // kin through CrwId and NokId.
            return new CrewContactDetailResponseViewModel(NavigationContext, new CrewContactDetailResponse { CrwId = CrewId, NokId = NokId, CcnActive = true, CcnPrimary = false }, null, true);
        }

        protected override bool ValidateItem(CrewContactDetailResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item counts as valid; any other item passes only if its own Validate returns
            // true.
            return item == null || item.Validate();
        }

        protected override void UpdateItem(CrewContactDetailResponseViewModel item)
        {
            // An update only refreshes command state through the callback; the item itself is not
            // touched here.
            RaiseCommandChanges();
        }

        protected override void RaiseCommandChanges()
        {
            if (RaiseCommandChanged != null)
                RaiseCommandChanged();
        }

        protected override void Cancel(CrewContactDetailResponseViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
                item.ClearIsDirty();
        }
        public override void Cleanup()
        {
            if (RaiseCommandChanged != null)
            {
                RaiseCommandChanged = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
