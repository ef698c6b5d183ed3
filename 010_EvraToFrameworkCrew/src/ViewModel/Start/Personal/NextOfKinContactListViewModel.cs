/*
 * Keeps the editable list of contact entries for one next-of-kin of one crew member. The list is
 * filled once from the constructor argument, and RefreshItems loads nothing. Create builds each
 * new entry with the stored CrewId and NokId, marked active and not primary. Validation is left to
 * each item, and every item update is passed on to the RaiseCommandChanged callback that the owner
 * sets.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class NextOfKinContactListViewModel : BaseEditableCollection<CrewContactDetailResponseViewModel>
    {
        private string _crewId;
        public string CrewId
        {
            get
            {
                return _crewId;
            }
            set
            {
                Set(() => CrewId, ref _crewId, value);
            }
        }

        private string _nokId;
        public string NokId
        {
            get
            {
                return _nokId;
            }
            set
            {
                Set(() => NokId, ref _nokId, value);
            }
        }

        /// <summary>
        /// The owner sets this callback; RaiseCommandChanges calls it after each item update and
        /// does nothing while it is null.
        /// </summary>
        public Action RaiseCommandChanged;

        public NextOfKinContactListViewModel(INavigationContext context, List<CrewContactDetailResponseViewModel> contactList, string crewId, string nokId) : base(context)
        {
            this.CrewId = crewId;
            this.NokId = nokId;
            // The ids are set before AddRange, so they are already in place when entries are added
            // or created.
            this.AddRange(contactList);
        }

        /// <summary>
        /// Returns a finished task without fetching anything, so the collection keeps the entries
        /// it got from its constructor.
        /// </summary>
        public override Task RefreshItems(System.Threading.CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }

        public override object Create()
        {
            // A new entry is tied to this crew member and next-of-kin through CrwId and NokId, and
            // it starts active and not primary.
            return new CrewContactDetailResponseViewModel(NavigationContext, new CrewContactDetailResponse() {CrwId=CrewId, NokId =NokId,CcnActive =true, CcnPrimary = false },null,true);
        }

        protected override bool ValidateItem(CrewContactDetailResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item counts as valid; any other item returns the result of its own Validate
            // call.
            return item != null ? item.Validate() : true;
        }

        /// <summary>
        /// Committing an item saves nothing here; it only tells the owner to recheck its commands.
        /// </summary>
        protected override void UpdateItem(CrewContactDetailResponseViewModel item)
        {
            RaiseCommandChanges();
        }

        protected override void RaiseCommandChanges()
        {
            if (RaiseCommandChanged != null)
            {
                RaiseCommandChanged();
            }
        }

        /// <summary>
        /// Cancelling only clears the item's dirty flag; the oldValues argument is not used to
        /// restore any fields.
        /// </summary>
        protected override void Cancel(CrewContactDetailResponseViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                item.ClearIsDirty();
            }
        }

        /// <summary>
        /// Dropping the callback means the owner's delegate no longer gets calls from this instance
        /// and is no longer referenced by it.
        /// </summary>
        public override void Cleanup()
        {
            if (RaiseCommandChanged != null)
            {
                RaiseCommandChanged = null;
            }
            base.Cleanup();
        }
    }
}
