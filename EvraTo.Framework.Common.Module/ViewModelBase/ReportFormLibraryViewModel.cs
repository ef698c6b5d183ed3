/*
 * Presents a ReportFormLibrary row as bindable properties that write through to the entity. Each
 * setter skips a null entity, stores only a real change, raises a notification and calls
 * AddConditionalIsDirty. SelectionChanged turns the inherited IsSelected notification into a
 * parameterless event. It hooks PropertyChanged lazily, on the first subscription, and does not
 * change the entity.
 */
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="ReportFormLibrary"/> for the pages that list and show it.
    /// </summary>
    public class ReportFormLibraryViewModel : BaseEntityWrapper<ReportFormLibrary>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty one, so the getters normally read from the entity
        /// rather than falling back.
        /// </summary>
        public ReportFormLibraryViewModel(ReportFormLibrary entity, INavigationContext context)
            : base(entity ?? new ReportFormLibrary(), context, false)
        {
        }

        /// <summary>
        /// Wraps an empty entity and passes no navigation context.
        /// </summary>
        public ReportFormLibraryViewModel()
            : base(new ReportFormLibrary(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ReportFormLibrary.FormId"/>
        /// </summary>
        public string FormId
        {
            get { return Entity != null ? Entity.FormId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FormId, value))
                {
                    Entity.FormId = value;
                    RaisePropertyChanged(() => FormId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReportFormLibrary.IsSelectedSystemAreaMapped"/>
        /// </summary>
        public bool IsSelectedSystemAreaMapped
        {
            get { return Entity != null ? Entity.IsSelectedSystemAreaMapped : default(bool); }
            set
            {
                // Writing false over false does nothing. Flipping to true notifies and calls
                // AddConditionalIsDirty, as for any other field.
                if (Entity != null && !Equals(Entity.IsSelectedSystemAreaMapped, value))
                {
                    Entity.IsSelectedSystemAreaMapped = value;
                    RaisePropertyChanged(() => IsSelectedSystemAreaMapped);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReportFormLibrary.MappedJobsCount"/>
        /// </summary>
        public int MappedJobsCount
        {
            get { return Entity != null ? Entity.MappedJobsCount : default(int); }
            set
            {
                // Boxed ints compare by value: writing 4 over 4 is ignored, while 0 over 4
                // notifies.
                if (Entity != null && !Equals(Entity.MappedJobsCount, value))
                {
                    Entity.MappedJobsCount = value;
                    RaisePropertyChanged(() => MappedJobsCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReportFormLibrary.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity != null ? Entity.PgrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReportFormLibrary.PjlId"/>
        /// </summary>
        public string PjlId
        {
            get { return Entity != null ? Entity.PjlId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PjlId, value))
                {
                    Entity.PjlId = value;
                    RaisePropertyChanged(() => PjlId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Holds the subscribers to SelectionChanged. The PropertyChanged hook below invokes it.
        /// </summary>
        private System.Action _selectionChanged;
        /// <summary>
        /// Raised when the row is ticked or unticked.
        /// </summary>
        public event System.Action SelectionChanged
        {
            add
            {
                // The hook is attached only while no handler is held, so several subscribers in a
                // row share one PropertyChanged hook.
                if (_selectionChanged == null)
                {
                    // Filters on the property name, so the event fires whenever IsSelected is
                    // announced and ignores notifications for other properties.
                    PropertyChanged += (sender, e) => { if (e.PropertyName == nameof(IsSelected)) _selectionChanged?.Invoke(); };
                }
                // The hook reads _selectionChanged when it runs, so handlers added after the hook
                // are invoked too.
                _selectionChanged += value;
            }
            // Removing a handler leaves the PropertyChanged hook attached. With no handlers left,
            // the hook still runs but invokes nothing.
            remove { _selectionChanged -= value; }
        }
    }
}
