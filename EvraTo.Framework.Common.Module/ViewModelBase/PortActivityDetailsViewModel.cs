/*
 * Exposes a port call's timings, charterer company and voyage references, and fuel totals as
 * bindable properties over the wrapped entity. Every setter skips a value equal to the stored one,
 * writes the new value to the entity, raises the property's change notice, then calls
 * AddConditionalIsDirty. The constructors differ only in whether the caller sets the isNew flag
 * and whether a navigation context is supplied; each hands the base a non-null entity.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port call of a voyage (end of sea passage, berthing and unberthing, full away on passage,
    /// charter), as the voyage reporting pages and dialogs hand it on.
    /// </summary>
    public class PortActivityDetailsViewModel : BaseEntityWrapper<PortActivityDetails>
    {
        #region Constructors

        /// <summary>
        /// The caller decides whether the port call is new; a null entity is replaced by an empty
        /// one.
        /// </summary>
        public PortActivityDetailsViewModel(PortActivityDetails entity, INavigationContext context, bool isNew)
            : base(entity ?? new PortActivityDetails(), context, isNew)
        {
        }

        /// <summary>
        /// Same as above with isNew false.
        /// </summary>
        public PortActivityDetailsViewModel(PortActivityDetails entity, INavigationContext context)
            : base(entity ?? new PortActivityDetails(), context, false)
        {
        }

        /// <summary>
        /// A new, empty port call; the caller fills it in.
        /// </summary>
        public PortActivityDetailsViewModel(INavigationContext context)
            : base(new PortActivityDetails(), context, false)
        {
        }

        /// <summary>
        /// No context exists here, so null is passed.
        /// </summary>
        public PortActivityDetailsViewModel()
            : base(new PortActivityDetails(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortActivityDetails.EOSP"/>
        /// </summary>
        public DateTime? EOSP
        {
            // Null-conditional read: null when there is no entity.
            get { return Entity?.EOSP; }
            set
            {
                // DateTime equality compares ticks only, so the same time with a different Kind
                // counts as unchanged and raises no notice.
                if (Entity != null && !Equals(Entity.EOSP, value))
                {
                    // Written before the notice so handlers reading EOSP see the new time.
                    Entity.EOSP = value;
                    RaisePropertyChanged(() => EOSP);
                    // Called last, once entity and views agree on the value.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.Berthed"/>
        /// </summary>
        public DateTime? Berthed
        {
            get { return Entity?.Berthed; }
            set
            {
                // Setting a time where there was none (null to a value) is a change; two nulls are
                // equal.
                if (Entity != null && !Equals(Entity.Berthed, value))
                {
                    Entity.Berthed = value;
                    RaisePropertyChanged(() => Berthed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.UnBerthed"/>
        /// </summary>
        public DateTime? UnBerthed
        {
            get { return Entity?.UnBerthed; }
            set
            {
                // A null entity makes the setter a no-op: no write, no notice, no dirty call.
                if (Entity != null && !Equals(Entity.UnBerthed, value))
                {
                    Entity.UnBerthed = value;
                    RaisePropertyChanged(() => UnBerthed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.Faop"/>
        /// </summary>
        public DateTime? Faop
        {
            get { return Entity?.Faop; }
            set
            {
                // Same tick-only comparison as the other times.
                if (Entity != null && !Equals(Entity.Faop, value))
                {
                    Entity.Faop = value;
                    RaisePropertyChanged(() => Faop);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.ChtCompany"/>
        /// </summary>
        public string ChtCompany
        {
            get { return Entity?.ChtCompany; }
            set
            {
                // Ordinal, case-sensitive comparison: "x" replacing "X" is a change and is
                // notified.
                if (Entity != null && !Equals(Entity.ChtCompany, value))
                {
                    Entity.ChtCompany = value;
                    RaisePropertyChanged(() => ChtCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.FoTotal"/>
        /// </summary>
        public float? FoTotal
        {
            // Ternary read: null when there is no entity.
            get { return Entity != null ? Entity.FoTotal : default(float?); }
            set
            {
                // Boxed float Equals treats NaN as equal to NaN, so NaN over NaN raises nothing. 0
                // over null is a change, and 0 over -0 is not.
                if (Entity != null && !Equals(Entity.FoTotal, value))
                {
                    // Written before the notice so bound totals read the new figure.
                    Entity.FoTotal = value;
                    RaisePropertyChanged(() => FoTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.LsFoTotal"/>
        /// </summary>
        public float? LsFoTotal
        {
            get { return Entity != null ? Entity.LsFoTotal : default(float?); }
            set
            {
                // Same nullable float guard as the fuel oil total.
                if (Entity != null && !Equals(Entity.LsFoTotal, value))
                {
                    Entity.LsFoTotal = value;
                    RaisePropertyChanged(() => LsFoTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.DoTotal"/>
        /// </summary>
        public float? DoTotal
        {
            get { return Entity != null ? Entity.DoTotal : default(float?); }
            set
            {
                // With a null entity nothing is written, notified or marked.
                if (Entity != null && !Equals(Entity.DoTotal, value))
                {
                    Entity.DoTotal = value;
                    RaisePropertyChanged(() => DoTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.GoTotal"/>
        /// </summary>
        public float? GoTotal
        {
            get { return Entity != null ? Entity.GoTotal : default(float?); }
            set
            {
                // Setting null over a figure clears it and counts as a change.
                if (Entity != null && !Equals(Entity.GoTotal, value))
                {
                    Entity.GoTotal = value;
                    RaisePropertyChanged(() => GoTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.LngTotal"/>
        /// </summary>
        public float? LngTotal
        {
            get { return Entity != null ? Entity.LngTotal : default(float?); }
            set
            {
                // The guard keeps repeated writes of the same total from raising notices.
                if (Entity != null && !Equals(Entity.LngTotal, value))
                {
                    Entity.LngTotal = value;
                    RaisePropertyChanged(() => LngTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.LngCargoTotal"/>
        /// </summary>
        public float? LngCargoTotal
        {
            get { return Entity != null ? Entity.LngCargoTotal : default(float?); }
            set
            {
                // Same steps as the other totals: compare, write, notify, then
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.LngCargoTotal, value))
                {
                    Entity.LngCargoTotal = value;
                    RaisePropertyChanged(() => LngCargoTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="PortActivityDetails.OfficeVoyage"/>
        /// </summary>
        public string OfficeVoyage
        {
            // Outside the properties region but follows the same write-through pattern; null when
            // there is no entity.
            get { return Entity?.OfficeVoyage; }
            set
            {
                // Ordinal comparison, so only an exact text change reaches the entity.
                if (Entity != null && !Equals(Entity.OfficeVoyage, value))
                {
                    Entity.OfficeVoyage = value;
                    RaisePropertyChanged(() => OfficeVoyage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortActivityDetails.ChtVoyage"/>
        /// </summary>
        public string ChtVoyage
        {
            get { return Entity?.ChtVoyage; }
            set
            {
                // A null entity makes this setter a no-op.
                if (Entity != null && !Equals(Entity.ChtVoyage, value))
                {
                    Entity.ChtVoyage = value;
                    RaisePropertyChanged(() => ChtVoyage);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
