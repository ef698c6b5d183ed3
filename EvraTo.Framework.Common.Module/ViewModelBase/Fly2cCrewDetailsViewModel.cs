using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using EvraTo.Contracts.Custom.Fly2c;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fly2c crew details, as its views show and edit it.
    /// </summary>
    public class Fly2cCrewDetailsViewModel : BaseEntityWrapper<Fly2cCrewDetails>
    {
        #region Constructors

        public Fly2cCrewDetailsViewModel(Fly2cCrewDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public Fly2cCrewDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="Fly2cCrewDetails.TriId"/>
        /// </summary>
        public string TriId
        {
            get { return Entity != null ? Entity.TriId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TriId, value))
                {
                    Entity.TriId = value;
                    RaisePropertyChanged(() => TriId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Selection and remarks

        private bool _isSelected;
        private string _groupTitle;
        private bool _isOnsignerCrew;
        private DateTime? _departureDate;
        private DateTime? _arrivalDate;

        /// <summary>
        /// Characters not allowed in a ticket name; set by the booking dialog from the global
        /// settings and shared by every row.
        /// </summary>
        public static Regex InValidLetterRegex { get; set; }

        /// <summary>
        /// Raised when the user ticks or clears the row (IsSelected), not by UpdateIsSelectedInternally.
        /// </summary>
        public event EventHandler<Fly2cCrewDetailsViewModel> IsSelectedChanged;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    IsSelectedChanged?.Invoke(this, this);
                }
            }
        }

        /// <summary>
        /// Sets the tick without raising IsSelectedChanged (select all).
        /// </summary>
        public void UpdateIsSelectedInternally(bool value)
        {
            _isSelected = value;
            RaisePropertyChanged(() => IsSelected);
        }

        /// <summary>
        /// The group the row is shown in (on-signers or off-signers).
        /// </summary>
        public string GroupTitle
        {
            get { return _groupTitle; }
            set { Set(() => GroupTitle, ref _groupTitle, value); }
        }

        public bool IsOnsignerCrew
        {
            get { return _isOnsignerCrew; }
            set { Set(() => IsOnsignerCrew, ref _isOnsignerCrew, value); }
        }

        /// <summary>
        /// The vessel's departure from the port of the crew change.
        /// </summary>
        public DateTime? DepartureDate
        {
            get { return _departureDate; }
            set { Set(() => DepartureDate, ref _departureDate, value); }
        }

        /// <summary>
        /// The vessel's arrival at the port of the crew change.
        /// </summary>
        public DateTime? ArrivalDate
        {
            get { return _arrivalDate; }
            set { Set(() => ArrivalDate, ref _arrivalDate, value); }
        }

        public string CrewFullName => string.Join(" ", new[] { Entity?.FirstName, Entity?.LastName }.Where(x => !string.IsNullOrWhiteSpace(x)));

        /// <summary>
        /// The warnings shown in the remark column: a name holding characters a ticket cannot
        /// carry, a missing document number, a document expired by the travel date.
        /// </summary>
        public string Error
        {
            get
            {
                if (Entity == null)
                {
                    return null;
                }

                var remarks = new List<string>();
                if (InValidLetterRegex != null && (InValidLetterRegex.IsMatch(Entity.FirstName ?? string.Empty) || InValidLetterRegex.IsMatch(Entity.LastName ?? string.Empty)))
                {
                    remarks.Add("Name contains invalid characters.");
                }

                if (string.IsNullOrWhiteSpace(Entity.DocNumber))
                {
                    remarks.Add("Document number is missing.");
                }
                else if (Entity.DocExpiry.HasValue && Entity.TravelDate.HasValue && Entity.DocExpiry.Value.Date < Entity.TravelDate.Value.Date)
                {
                    remarks.Add("Document expires before the travel date.");
                }

                return remarks.Any() ? string.Join(" ", remarks) : null;
            }
        }

        public bool HasError => !string.IsNullOrEmpty(Error);

        #endregion
    }
}
