/*
 * Top-level state for a crew screen, gathering the other data view models. It holds a grid list of
 * crew rows, a side list of crew entries with a current selection, a summary row, a
 * contact-history list, a contact-details form, a scheduled-contact list and a CV-creation form.
 * The constructor fills every slot except SelectedCrew with an empty list or a new object, so
 * bindings meet no nulls until a caller replaces a slot through its setter.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Windows;
using DataServicesContracts = EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using DataServicesShared = EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyEntityForCrew : BaseViewModel
    {
        public DummyEntityForCrew()
        {
            _gridSource = new List<DummyCrewGridData>();
            _sideListSource = new List<StartItemsEntityList>();
            _summarySource = new DummyCrewGridData();

            _contactList = new List<CrewMemberSearchDetailsList>();
            _contactDetailsList = new ContactDetailsView();
            // Items added to this list later must be built by the caller. The parameterless
            // ScheduledContacts constructor leaves their Reason and Assigneelookup null.
            _scheduledContactList = new List<ScheduledContacts>();
            _createCV = new CreateCV();
        }
        /// <summary>
        /// EnableEdit starts true. It is separate from the EnableEdit on each ScheduledContacts
        /// item, and neither changes the other.
        /// </summary>
        bool _enableEdit = true;
        public bool EnableEdit
        {
            get { return _enableEdit; }
            set
            {
                Set(() => EnableEdit, ref _enableEdit, value);
            }
        }

        private List<ScheduledContacts> _scheduledContactList;

        public List<ScheduledContacts> ScheduledContactList
        {
            get { return _scheduledContactList; }
            set
            {
                Set(() => ScheduledContactList, ref _scheduledContactList, value);
            }
        }

        private List<DummyCrewGridData> _gridSource ;

        public List<DummyCrewGridData> GridSource
        {
            get { return _gridSource; }
            set
            {
                Set(() => GridSource, ref _gridSource, value);
            }
        }

        private List<StartItemsEntityList> _sideListSource;

        public List<StartItemsEntityList> SideListSource
        {
            get { return _sideListSource; }
            set
            {
                Set(() => SideListSource, ref _sideListSource, value);
            }
        }

        private DummyCrewGridData _summarySource;

        public DummyCrewGridData SummarySource
        {
            get { return _summarySource; }
            set
            {
                Set(() => SummarySource, ref _summarySource, value);
            }
        }

        private List<CrewMemberSearchDetailsList> _contactList;
        public List<CrewMemberSearchDetailsList> ContactList
        {
            get
            {
                return _contactList;
            }
            set
            {
                Set(() => ContactList, ref _contactList, value);
            }
        }

        private ContactDetailsView _contactDetailsList;
        public ContactDetailsView ContactDetailsList
        {
            get
            {
                return _contactDetailsList;
            }
            set
            {
                Set(() => ContactDetailsList, ref _contactDetailsList, value);
            }
        }

        /// <summary>
        /// SelectedCrew starts null, and nothing here ties it to SideListSource. Setting it does
        /// not update SummarySource or the contact data, so any such link must be made by the
        /// caller.
        /// </summary>
        private StartItemsEntityList _selectedCrew;

        public StartItemsEntityList SelectedCrew
        {
            get { return _selectedCrew; }
            set
            {
                Set(() => SelectedCrew, ref _selectedCrew, value);
            }
        }

        private CreateCV _createCV;

        /// <summary>
        /// The property has the same name as its type. Inside this class a bare CreateCV can mean
        /// either, and in the constructor's new expression C# resolves it to the type.
        /// </summary>
        public CreateCV CreateCV
        {
            get { return _createCV; }
            set { Set(() => CreateCV, ref _createCV, value); }
        }
        /// <summary>
        /// Cleanup only forwards to the base. The child view models, including CreateCV, whose own
        /// Cleanup empties its lists, are not cleaned up from here.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
