/*
 * Wraps a port transfer location details entity for views. Each property reads the entity, and a
 * setter that gets a different value writes it, raises PropertyChanged and calls
 * AddConditionalIsDirty. Positions are held as separate degree, minute and indicator fields for
 * latitude and longitude, with a validity window of StartDate and EndDate. No setter checks one
 * field against another. Of the constructors, only the navigation-context-only one builds a fresh
 * entity, and it passes true as the base's third flag where the entity constructor passes false.
 */
using EvraTo.Framework.Common.Model.Marine.Maintainer.PortOrLocationMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.PortOrLocationMaintainer
{
    /// <summary>
    /// A port transfer location details, as its views show and edit it.
    /// </summary>
    public class PortTransferLocationDetailsViewModel : BaseEntityWrapper<PortTransferLocationDetails>
    {
        #region Constructors

        /// <summary>
        /// For an existing entity; isStartMarkingDirty and showDeleteConfirmation default to true
        /// when omitted.
        /// </summary>
        public PortTransferLocationDetailsViewModel(PortTransferLocationDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty port transfer location details; the caller fills it in.
        /// </summary>
        public PortTransferLocationDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PortTransferLocationDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity to the base; while it is null, getters give defaults and setters are
        /// ignored.
        /// </summary>
        public PortTransferLocationDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortTransferLocationDetails.CountryCode"/>
        /// </summary>
        public string CountryCode
        {
            // CountryCode and CountryName are separate fields, so setting the code does not look
            // up or change the name.
            get { return Entity != null ? Entity.CountryCode : default(string); }
            set
            {
                // Ordinal string comparison: "gb" over "GB" is a change.
                if (Entity != null && !Equals(Entity.CountryCode, value))
                {
                    Entity.CountryCode = value;
                    RaisePropertyChanged(() => CountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortTransferLocationDetails.CountryName"/>
        /// </summary>
        public string CountryName
        {
            get { return Entity != null ? Entity.CountryName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryName, value))
                {
                    Entity.CountryName = value;
                    RaisePropertyChanged(() => CountryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortTransferLocationDetails.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            // Returns null both when Entity is null and when no end date is set; a caller sees the
            // two cases the same way.
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a Utc and a Local value
                // with the same ticks are treated as equal and the old value stays. Nothing checks
                // EndDate against StartDate, so an end before the start is stored.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortTransferLocationDetails.LatDegree"/>
        /// </summary>
        public decimal? LatDegree
        {
            // A null latitude degree is returned both for a missing entity and for an unset value.
            get { return Entity != null ? Entity.LatDegree : default(decimal?); }
            set
            {
                // Any decimal is taken: a degree of 200 or a negative value is stored as given,
                // and nothing here relates it to LatIndicator.
                if (Entity != null && !Equals(Entity.LatDegree, value))
                {
                    Entity.LatDegree = value;
                    RaisePropertyChanged(() => LatDegree);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortTransferLocationDetails.LatIndicator"/>
        /// </summary>
        public string LatIndicator
        {
            get { return Entity != null ? Entity.LatIndicator : default(string); }
            set
            {
                // Indicator text is compared as is, so "x" and "X" differ.
                if (Entity != null && !Equals(Entity.LatIndicator, value))
                {
                    Entity.LatIndicator = value;
                    RaisePropertyChanged(() => LatIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortTransferLocationDetails.LatMin"/>
        /// </summary>
        public decimal? LatMin
        {
            get { return Entity != null ? Entity.LatMin : default(decimal?); }
            set
            {
                // Decimal equality ignores scale, so 30.0 over 30 is skipped.
                if (Entity != null && !Equals(Entity.LatMin, value))
                {
                    Entity.LatMin = value;
                    RaisePropertyChanged(() => LatMin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortTransferLocationDetails.LongDegree"/>
        /// </summary>
        public decimal? LongDegree
        {
            get { return Entity != null ? Entity.LongDegree : default(decimal?); }
            set
            {
                // Longitude degree, minute and indicator are set independently, so a view changing
                // a whole position raises one notification per changed field.
                if (Entity != null && !Equals(Entity.LongDegree, value))
                {
                    Entity.LongDegree = value;
                    RaisePropertyChanged(() => LongDegree);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortTransferLocationDetails.LongIndicator"/>
        /// </summary>
        public string LongIndicator
        {
            get { return Entity != null ? Entity.LongIndicator : default(string); }
            set
            {
                // Same ordinal rule as LatIndicator.
                if (Entity != null && !Equals(Entity.LongIndicator, value))
                {
                    Entity.LongIndicator = value;
                    RaisePropertyChanged(() => LongIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortTransferLocationDetails.LongMin"/>
        /// </summary>
        public decimal? LongMin
        {
            get { return Entity != null ? Entity.LongMin : default(decimal?); }
            set
            {
                // null to 0 is a change; 0 to 0.00 is not.
                if (Entity != null && !Equals(Entity.LongMin, value))
                {
                    Entity.LongMin = value;
                    RaisePropertyChanged(() => LongMin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortTransferLocationDetails.PrtId"/>
        /// </summary>
        public string PrtId
        {
            get { return Entity != null ? Entity.PrtId : default(string); }
            set
            {
                // PrtId is stored as given; this class never generates or checks it.
                if (Entity != null && !Equals(Entity.PrtId, value))
                {
                    // The entity holds the new id before PropertyChanged goes out, and
                    // AddConditionalIsDirty runs only after handlers have seen it.
                    Entity.PrtId = value;
                    RaisePropertyChanged(() => PrtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortTransferLocationDetails.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                // A StartDate equal in ticks to the stored one is skipped, even if its Kind
                // differs.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortTransferLocationDetails.UnLocCode"/>
        /// </summary>
        public string UnLocCode
        {
            get { return Entity != null ? Entity.UnLocCode : default(string); }
            set
            {
                // An empty string over null counts as a change and notifies.
                if (Entity != null && !Equals(Entity.UnLocCode, value))
                {
                    Entity.UnLocCode = value;
                    RaisePropertyChanged(() => UnLocCode);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
