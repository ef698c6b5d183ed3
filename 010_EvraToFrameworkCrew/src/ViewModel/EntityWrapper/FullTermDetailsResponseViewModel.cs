/*
 * Wraps a FullTermDetailsResponse entity for binding. Each string and date property reads through
 * to Entity. On set, it writes back to Entity, marks the wrapper dirty only when the value really
 * differs, and raises a change notification. DaysLeft is the one value held on the wrapper itself;
 * OnInitialised computes it once from Expiry when a constructor that takes a context runs. Every
 * entity-backed setter does nothing while Entity is null, so values assigned before an entity is
 * attached are dropped.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class FullTermDetailsResponseViewModel : BaseEntityWrapper<FullTermDetailsResponse>
    {

        #region Properties

        /// <summary>
        /// Held on the wrapper rather than read from Entity, and the Expiry setter does not
        /// recompute it.
        /// </summary>
        private int? _daysLeft;
        /// <summary>
        /// The 'DaysLeft' property.
        /// </summary>
        public int? DaysLeft
        {
            get { return _daysLeft; }
            set
            {
                // Unlike the entity-backed setters, this does not call AddConditionalIsDirty, so
                // assigning DaysLeft never marks the wrapper dirty.
                Set(() => DaysLeft, ref _daysLeft, value);
            }
        }


        public string CrdId
        {
            // The null-conditional read returns null while no entity is attached, matching the
            // setter, which ignores assignments in that state.
            get { return Entity?.CrdId; }
            set
            {
                if (Entity != null)
                {
                    // object.Equals treats two nulls as equal, so setting null over null, or the
                    // same text again, skips the dirty mark.
                    if (!object.Equals(Entity.CrdId, value))
                    {
                        Entity.CrdId = value;
                        AddConditionalIsDirty();
                    }

                    // Raised even when the value was unchanged, so bindings are notified on every
                    // assignment while an entity is attached.
                    RaisePropertyChanged(() => CrdId);
                }
            }
        }

        /// <summary>
        /// The 'DocDesc' property.
        /// </summary>
        public string DocDesc
        {
            get { return Entity?.DocDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DocDesc, value))
                    {
                        Entity.DocDesc = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DocDesc);
                }
            }
        }

        /// <summary>
        /// The 'DocNumber' property.
        /// </summary>
        public string DocNumber
        {
            get { return Entity?.DocNumber; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DocNumber, value))
                    {
                        Entity.DocNumber = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DocNumber);
                }
            }
        }

        /// <summary>
        /// The 'DocCountry' property.
        /// </summary>
        public string DocCountry
        {
            get { return Entity?.DocCountry; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DocCountry, value))
                    {
                        Entity.DocCountry = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DocCountry);
                }
            }
        }
        public string DocCountryDesc
        {
            get { return Entity?.DocCountryDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DocCountryDesc, value))
                    {
                        Entity.DocCountryDesc = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DocCountryDesc);
                }
            }
        }
        public string DocStatusDesc
        {
            get { return Entity?.DocStatusDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DocStatusDesc, value))
                    {
                        Entity.DocStatusDesc = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DocStatusDesc);
                }
            }
        }

        /// <summary>
        /// The 'IssuedOn' property.
        /// </summary>
        public DateTime? IssuedOn
        {
            // default(DateTime?) is null, so a missing entity reads the same as a missing issue
            // date.
            get { return Entity == null ? default(DateTime?) : Entity.IssuedOn; }
            set
            {
                if (Entity != null)
                {
                    // The nullable values box to DateTime or null, so object.Equals compares full
                    // values including time of day; a date that differs only by its time still
                    // counts as a change.
                    if (!object.Equals(Entity.IssuedOn, value))
                    {
                        Entity.IssuedOn = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IssuedOn);
                }
            }
        }

        /// <summary>
        /// The 'Expiry' property.
        /// </summary>
        public DateTime? Expiry
        {
            get { return Entity == null ? default(DateTime?) : Entity.Expiry; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Expiry, value))
                    {
                        // DaysLeft keeps the value computed during construction after this
                        // assignment.
                        Entity.Expiry = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => Expiry);
                }
            }
        }

        #endregion

        /// <summary>
        /// Defaults isStartMarkingDirty to true.
        /// </summary>
        public FullTermDetailsResponseViewModel(FullTermDetailsResponse entity, INavigationContext context) : this(entity, context, true)
        {
        }

        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument, where the
        /// context-only constructors pass true along with a newly created entity.
        /// </summary>
        public FullTermDetailsResponseViewModel(FullTermDetailsResponse entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Runs after the base constructor, so Expiry here is read from the wrapped entity.
            OnInitialised();
        }

        public FullTermDetailsResponseViewModel(INavigationContext context) : this(context, true)
        {
        }

        /// <summary>
        /// Creates a fresh FullTermDetailsResponse, so Entity is non-null and the setters take
        /// effect straight away.
        /// </summary>
        public FullTermDetailsResponseViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new FullTermDetailsResponse(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        /// <summary>
        /// Does not call OnInitialised, so DaysLeft stays null until it is assigned.
        /// </summary>
        public FullTermDetailsResponseViewModel() { }

        private void OnInitialised()
        {
            // Both the expiry and today are cut to midnight, so the difference is whole days.
            // An expiry of tomorrow gives 1 day. An expiry of yesterday gives -1.
            // A null expiry leaves DaysLeft null.
            DaysLeft = Expiry == null ? default(int?) : (Expiry.Value.Date - DateTime.Today).Days;
        }
    }
}
