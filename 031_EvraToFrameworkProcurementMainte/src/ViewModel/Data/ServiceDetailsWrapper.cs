/*
 * Holds one service's details for binding. Most members are plain auto-properties that raise no
 * change notification. StartDate, EndDate, Category and RemarkNotes notify and share a one-shot
 * dirty rule: when a set really changes the value while IsMakeDirty is true, the flag is cleared
 * and AddIsDirty runs once. Example: built with isMarkDirty true, a first StartDate change calls
 * AddIsDirty, and a later EndDate change does not, unless IsMakeDirty is set to true again.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class ServiceDetailsWrapper : BaseViewModel
    {

        #region Private Fields

        private Action _raiseCommmandChanges;
        private DateTime? _startDate;
        private DateTime? _endDate;

        private Lookup _category;
        private string _remarkNotes;

        #endregion Private Fields

        #region Public Properties

        #region Hide Params
        /// <summary>
        /// These id fields are plain auto-properties, so changing them raises no notification and
        /// does not mark the wrapper dirty.
        /// </summary>
        public string CmpId { get; set; }

        public string CmsId { get; set; }

        public string CssId { get; set; }

        public string CmtId { get; set; }
        #endregion Hide Params

        public string Description { get; set; }

        public string ShortCode { get; set; }


        public bool IsVettingRequired { get; set; }

        /// <summary>
        /// Set returns false when the value is unchanged, so assigning the same date never touches
        /// the dirty state.
        /// </summary>
        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                if (Set(() => StartDate, ref _startDate, value))
                {
                    if (IsMakeDirty)
                    {
                        IsMakeDirty = false;
                        AddIsDirty();
                    }                    
                }
            }
        }

        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                if (Set(() => EndDate, ref _endDate, value))
                {
                    if (IsMakeDirty)
                    {
                        IsMakeDirty = false;
                        AddIsDirty();
                    }
                }
            }
        }

        public string Status { get; set; }
        public string StatusId { get; set; }

        public bool IsAllowInput { get; set; }

        /// <summary>
        /// Category is not checked against this list; any Lookup can be assigned.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> Categories { get; set; }

        public Lookup Category
        {
            get { return _category; }
            set
            {
                if (Set(() => Category, ref _category, value))
                {
                    if (IsMakeDirty)
                    {
                        IsMakeDirty = false;
                        AddIsDirty();
                    }
                }
            }
        }

        public string CategoryNames { get; set; }

        public string AddedBy { get; set; }
        public string ClosedBy { get; set; }
        public DateTime? AddedOn { get; set; }

        public DateTime? ClosedOn { get; set; }

        public bool IsRequestCanceled { get; set; }

        public string ClosedCancelledReason { get; set; }

        public string RemarkNotes
        {
            get { return _remarkNotes; }
            set
            {
                if (Set(() => RemarkNotes, ref _remarkNotes, value))
                {
                    if (IsMakeDirty)
                    {
                        IsMakeDirty = false;
                        AddIsDirty();
                    }
                }
            }
        }
             
        public bool IsFieldsSelectionAvailable { get; set; }

        /// <summary>
        /// Plain auto-property; setting it to true re-arms the one-shot dirty marking in the four
        /// notifying setters.
        /// </summary>
        public bool IsMakeDirty { get; set; }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// isMarkDirty seeds IsMakeDirty, which decides whether the first real edit marks the
        /// wrapper dirty.
        /// </summary>
        public ServiceDetailsWrapper(INavigationContext context, Action raiseCommmandChanges, bool isMarkDirty) : base(context)
        {
            _raiseCommmandChanges = raiseCommmandChanges;

            IsMakeDirty = isMarkDirty;
        }

        /// <summary>
        /// Leaves IsMakeDirty false, so edits do not mark the wrapper dirty until the flag is set.
        /// </summary>
        public ServiceDetailsWrapper()
        {
        }

        #endregion Constructor
    }
}
