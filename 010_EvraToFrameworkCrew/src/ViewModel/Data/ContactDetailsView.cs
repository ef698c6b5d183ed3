/*
 * Defines four plain data view models for crew contact screens: a row of contact history, a
 * contact-details form, a scheduled-contact entry and a CV-creation form. Every property keeps a
 * private backing field and writes through the base class's Set helper with a lambda naming the
 * property, so a change is raised under that exact property name. The classes hold no logic that
 * links them. DummyEntityForCrew, later in this set, creates a list of the history rows, one
 * details form, a list of scheduled contacts and one CV form. Only ScheduledContacts takes a
 * navigation context, and only CreateCV releases anything in Cleanup.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Windows;
using DataServicesContracts = EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using DataServicesShared = EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// One row of a crew member's contact or service history. Every field, dates included, is a
    /// string, so whoever fills the row does any date formatting, and comparisons on these values
    /// are text comparisons.
    /// </summary>
    public class CrewMemberSearchDetailsList : BaseViewModel
    {
        private string _contactdate;

        /// <summary>
        /// The property is spelled Contactdate with a lower-case d, and a binding must use that
        /// spelling, which is also the name raised on change.
        /// </summary>
        public string Contactdate
        {
            get { return _contactdate; }
            set { Set(() => Contactdate, ref _contactdate, value); }
        }

        private string _contactType;

        public string ContactType
        {
            get { return _contactType; }
            set { Set(() => ContactType, ref _contactType, value); }
        }

        private string _contactedBy;

        public string ContactedBy
        {
            get { return _contactedBy; }
            set { Set(() => ContactedBy, ref _contactedBy, value); }
        }

        private string _contactRemark;

        public string ContactRemark
        {
            get { return _contactRemark; }
            set { Set(() => ContactRemark, ref _contactRemark, value); }
        }

        private string _vessel;

        public string Vessel
        {
            get { return _vessel; }
            set { Set(() => Vessel, ref _vessel, value); }
        }

        private string _vesselType;

        public string VesselType
        {
            get { return _vesselType; }
            set { Set(() => VesselType, ref _vesselType, value); }
        }

        private string _startDate;

        public string StartDate
        {
            get { return _startDate; }
            set { Set(() => StartDate, ref _startDate, value); }
        }

        private string _endDate;

        public string EndDate
        {
            get { return _endDate; }
            set { Set(() => EndDate, ref _endDate, value); }
        }

        private string _rank;

        public string Rank
        {
            get { return _rank; }
            set { Set(() => Rank, ref _rank, value); }
        }

        private string _task;

        /// <summary>
        /// Inside this class the simple name Task resolves to this property rather than to
        /// System.Threading.Tasks.Task, so any use of the task type here would need its full name.
        /// </summary>
        public string Task
        {
            get { return _task; }
            set { Set(() => Task, ref _task, value); }
        }



        public override void Cleanup()
        {
            base.Cleanup();
        }
    }


    /// <summary>
    /// Form state for viewing and recording one contact with a crew member: identity and contact
    /// fields, three option lists each paired with a Selected string, remarks and three dates.
    /// </summary>
    public class ContactDetailsView : BaseViewModel
    {


        private string _name;

        public string Name
        {
            get { return _name; }
            set { Set(() => Name, ref _name, value); }
        }

        private string _rank;

        public string Rank
        {
            get { return _rank; }
            set { Set(() => Rank, ref _rank, value); }
        }

        private string _pcn;

        public string PCN
        {
            get { return _pcn; }
            set { Set(() => PCN, ref _pcn, value); }
        }

        private string _taskAndNotification;

        public string TaskAndNotification
        {
            get { return _taskAndNotification; }
            set { Set(() => TaskAndNotification, ref _taskAndNotification, value); }
        }

        private string _scheduledContact;

        public string ScheduledContact
        {
            get { return _scheduledContact; }
            set { Set(() => ScheduledContact, ref _scheduledContact, value); }
        }

        private string _primaryPhoneNumber;

        public string PrimaryPhoneNumber
        {
            get { return _primaryPhoneNumber; }
            set { Set(() => PrimaryPhoneNumber, ref _primaryPhoneNumber, value); }
        }

        private string _secondaryPhoneNumber;

        public string SecondaryPhoneNumber
        {
            get { return _secondaryPhoneNumber; }
            set { Set(() => SecondaryPhoneNumber, ref _secondaryPhoneNumber, value); }
        }

        private string _email;

        public string Email
        {
            get { return _email; }
            set { Set(() => Email, ref _email, value); }
        }

        private string _nationality;

        public string Nationality
        {
            get { return _nationality; }
            set { Set(() => Nationality, ref _nationality, value); }
        }

        /// <summary>
        /// The three option lists are List&lt;string&gt;, which does not report item changes. The
        /// setter only runs when a whole list is assigned, so adding items to the existing list
        /// never passes through Set and raises no change.
        /// </summary>
        private List<string> _contactedBy;

        public List<string> ContactedBy
        {
            get { return _contactedBy; }
            set { Set(() => ContactedBy, ref _contactedBy, value); }
        }

        private List<string> _reason;

        public List<string> Reason
        {
            get { return _reason; }
            set { Set(() => Reason, ref _reason, value); }
        }

        private List<string> _changestatus;

        public List<string> ChangeStatus
        {
            get { return _changestatus; }
            set { Set(() => ChangeStatus, ref _changestatus, value); }
        }

        /// <summary>
        /// SelectedContact, SelectedReason and SelectedChangeStatus hold the chosen text, not an
        /// index, and nothing here checks that the text is an item of the matching list.
        /// </summary>
        private string _selectedContact;

        public string SelectedContact
        {
            get { return _selectedContact; }
            set { Set(() => SelectedContact, ref _selectedContact, value); }
        }

        private string _selectedReason;

        public string SelectedReason
        {
            get { return _selectedReason; }
            set { Set(() => SelectedReason, ref _selectedReason, value); }
        }

        private string _selectedChangeStatus;

        public string SelectedChangeStatus
        {
            get { return _selectedChangeStatus; }
            set { Set(() => SelectedChangeStatus, ref _selectedChangeStatus, value); }
        }

        private string _remarks;

        public string Remarks
        {
            get { return _remarks; }
            set { Set(() => Remarks, ref _remarks, value); }
        }

        /// <summary>
        /// DateTime is a value type, so until assigned these three dates hold DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _dateOfContact;

        public DateTime DateOfContact
        {
            get { return _dateOfContact; }
            set { Set(() => DateOfContact, ref _dateOfContact, value); }
        }

        /// <summary>
        /// The field is _statusDateFrom but the public property is StatusDateForm. Bindings must
        /// use the property spelling, which is also the name raised on change.
        /// </summary>
        DateTime _statusDateFrom;

        public DateTime StatusDateForm
        {
            get { return _statusDateFrom; }
            set { Set(() => StatusDateForm, ref _statusDateFrom, value); }
        }

        private DateTime _statusDateTo;

        public DateTime StatusDateTo
        {
            get { return _statusDateTo; }
            set { Set(() => StatusDateTo, ref _statusDateTo, value); }
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }

    /// <summary>
    /// One scheduled contact entry: a date, a reason list of Lookup items, the chosen reason,
    /// notes, an assignee lookup and two bool flags.
    /// </summary>
    public class ScheduledContacts : BaseViewModel
    {
        /// <summary>
        /// The base constructor runs before this body, so NavigationContext from the base class is
        /// available here. The body starts Reason as an empty lookup list and builds the assignee
        /// lookup with three department entries, Operations, Marine and All, each given that same
        /// NavigationContext.
        /// </summary>
        public ScheduledContacts(EvraTo.Framework.Common.Services.INavigationContext context)
            : base(context)
        {
           
            __reason = new List<DataServicesShared.Contracts.Common.Lookup>();
            _assigneelookup = new Framework.Crew.Module.ViewModel.Lookups.UserLookupControlViewModel(NavigationContext,
                new List<Common.Module.ViewModel.Lookups.Data.UserDepartmentViewModel>() { 
                    new Common.Module.ViewModel.Lookups.Data.UserDepartmentViewModel(DataServicesShared.Enumerations.Common.Departments.Operations, NavigationContext),
                    new Common.Module.ViewModel.Lookups.Data.UserDepartmentViewModel(DataServicesShared.Enumerations.Common.Departments.Marine, NavigationContext),
                     new Common.Module.ViewModel.Lookups.Data.UserDepartmentViewModel(DataServicesShared.Enumerations.Common.Departments.All, NavigationContext)

                }, null, null, true);
        }
        
        /// <summary>
        /// The parameterless constructor uses a design-time navigation context and runs none of the
        /// body above, so Reason and Assigneelookup stay null on an instance made this way, and
        /// code reading them must allow for null.
        /// </summary>
        public ScheduledContacts() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()) { }
       
        /// <summary>
        /// EnableEdit starts true, while Enable below starts false, the default for bool.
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
        private bool _enable;

        public bool Enable
        {
            get { return _enable; }
            set
            {
                Set(() => Enable, ref _enable, value);
            }
        }

        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { Set(() => Date, ref _date, value); }
        }

        /// <summary>
        /// The backing field has two leading underscores. It is the field set in the constructor
        /// and the one returned by Reason.
        /// </summary>
        private List<DataServicesShared.Contracts.Common.Lookup> __reason;

        public List<DataServicesShared.Contracts.Common.Lookup> Reason
        {
            get { return __reason; }
            set
            {
                Set(() => Reason, ref __reason, value);
            }
        }

        /// <summary>
        /// SelectedReason is a string while Reason holds Lookup objects, so the selection is stored
        /// as text, not as the Lookup item itself.
        /// </summary>
        private string _selectedReason;

        public string SelectedReason
        {
            get { return _selectedReason; }
            set
            {
                Set(() => SelectedReason, ref _selectedReason, value);
            }
        }

        private string _notes;

        public string Notes
        {
            get { return _notes; }
            set
            {
                Set(() => Notes, ref _notes, value);
            }
        }
       
        private Framework.Crew.Module.ViewModel.Lookups.UserLookupControlViewModel _assigneelookup;

        public Framework.Crew.Module.ViewModel.Lookups.UserLookupControlViewModel Assigneelookup
        {
            get { return _assigneelookup; }
            set
            {
                Set(() => Assigneelookup, ref _assigneelookup, value);
            }
        }
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
    /// <summary>
    /// Form state for producing a CV: the crew member's name and rank, plus three option lists
    /// (format type, destination and format), each with a string for the chosen item.
    /// </summary>
    public class CreateCV : BaseViewModel
    {
        /// <summary>
        /// The lists start empty rather than null, so a bound control has a collection from the
        /// first read. Nothing in this class adds items to them.
        /// </summary>
        public CreateCV()
        {
            
            FormatType = new List<string>();
            Destination = new List<string>();
            Format = new List<string>();
        }
        private bool _enable;
       
        public bool Enable
        {
            get { return _enable; }
            set
            {
                Set(() => Enable, ref _enable, value);
            }
        }
      
        private string _name;

        public string Name
        {
            get { return _name; }
            set { Set(() => Name, ref _name, value); }
        }      

        private string _rank;

        public string Rank
        {
            get { return _rank; }
            set { Set(() => Rank, ref _rank, value); }
        }

        private List<string> _formatType;

        public List<string> FormatType
        {
            get { return _formatType; }
            set { Set(() => FormatType, ref _formatType, value); }
        }

        private string _selectedFormatType;

        public string SelectedFormatType
        {
            get { return _selectedFormatType; }
            set
            {
                Set(() => SelectedFormatType, ref _selectedFormatType, value);
            }
        }

        private List<string> _destination;

        public List<string> Destination
        {
            get { return _destination; }
            set { Set(() => Destination, ref _destination, value); }
        }

        private string _selectedDestination;

        public string SelectedDestination
        {
            get { return _selectedDestination; }
            set
            {
                Set(() => SelectedDestination, ref _selectedDestination, value);
            }
        }

        private List<string> _format;

        public List<string> Format
        {
            get { return _format; }
            set { Set(() => Format, ref _format, value); }
        }
        private string _selectedFormat;

        public string SelectedFormat
        {
            get { return _selectedFormat; }
            set
            {
                Set(() => SelectedFormat, ref _selectedFormat, value);
            }
        }
       
        /// <summary>
        /// Each list is cleared before its property is set to null, so any other holder of the same
        /// list instance, such as a bound control, also sees it empty. After Cleanup all three
        /// properties are null and must not be read without a null check. The null checks make a
        /// second Cleanup call, or a call after a list was already set to null, skip that list.
        /// </summary>
        public override void Cleanup()
        {
            if (Format != null)
            {
                Format.Clear();
                Format = null;
            }
            if (FormatType != null)
            {
                FormatType.Clear();
                FormatType = null;
            }
            if (Destination != null)
            {
                Destination.Clear();
                Destination = null;
            }            
            base.Cleanup();
        }        
    }  
}
