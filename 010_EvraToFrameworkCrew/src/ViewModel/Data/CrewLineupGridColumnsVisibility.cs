/*
 * Holds 23 independent Boolean visibility flags for optional columns of a crew lineup grid, so a
 * view can bind each column's visibility to one property. Each property reads a private field and
 * writes through the base class's Set helper, naming itself with a lambda so bound views receive a
 * change notification. No property reads or changes another, and nothing here stores the choices
 * anywhere else. Because the backing fields default to false, every column starts hidden until a
 * caller sets its flag.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewLineupGridColumnsVisibility : BaseViewModel
    {

        //Following Added for handling Grid Column Changer
        private Boolean _isChecklistColumnVisible;
        /// <summary>
        /// Each backing field here is read only by its own property, and none is set in a
        /// constructor, so all of them start false.
        /// </summary>
        private Boolean _isPassportColumnVisible;
        private Boolean _isSeamanBookColumnVisible;
        private Boolean _isUSAVisaColumnVisible;
        private Boolean _isSchengenVisaColumnVisible;
        private Boolean _isPMOSDateColumnVisible;
        private Boolean _isMedicalColumnVisible;
        private Boolean _isHotelColumnVisible;
        private Boolean _isTransferColumnVisible;
        private Boolean _isFlightColumnVisible;
        private Boolean _isAirportColumnVisible;
        private Boolean _isBookingReferencePNRColumnVisible;
        private Boolean _isFromToColumnVisible;
        private Boolean _isDepartureColumnVisible;
        private Boolean _isTimeColumnVisible;
        private Boolean _isCostColumnVisible;
        private Boolean _isOnSignerTargetCostVisible;
        private Boolean _isOffSignerTargetCostVisible;
        private Boolean _isRelievingColumnVisible;
        private Boolean _isNotesColumnVisible;
        private Boolean _isWageColumnVisible;
        private Boolean _isAttachmentColumnVisible;
        private Boolean _isLoungeAccessVisible;

        /// <summary>
        /// Turning this on affects nothing but its own field and the notification raised by Set;
        /// the other 22 flags keep their values.
        /// </summary>
        public Boolean IsChecklistColumnVisible
        {
            get
            {
                return _isChecklistColumnVisible;
            }
            set
            {
                // Passing the property as an expression lets Set take the notified name from the
                // code itself, so renaming the property keeps bindings and notification in step.
                Set(() => IsChecklistColumnVisible, ref _isChecklistColumnVisible, value);
            }
        }

        /// <summary>
        /// Passport flag, kept apart from the seaman book and visa flags so each document column
        /// can be shown on its own.
        /// </summary>
        public Boolean IsPassportColumnVisible
        {
            get
            {
                return _isPassportColumnVisible;
            }
            set
            {
                Set(() => IsPassportColumnVisible, ref _isPassportColumnVisible, value);
            }
        }

        public Boolean IsSeamanBookColumnVisible
        {
            get
            {
                return _isSeamanBookColumnVisible;
            }
            set
            {
                Set(() => IsSeamanBookColumnVisible, ref _isSeamanBookColumnVisible, value);
            }
        }

        /// <summary>
        /// The USA visa and Schengen visa flags are separate fields, so one visa column can be
        /// shown while the other stays hidden.
        /// </summary>
        public Boolean IsUSAVisaColumnVisible
        {
            get
            {
                return _isUSAVisaColumnVisible;
            }
            set
            {
                Set(() => IsUSAVisaColumnVisible, ref _isUSAVisaColumnVisible, value);
            }
        }

        public Boolean IsSchengenVisaColumnVisible
        {
            get
            {
                return _isSchengenVisaColumnVisible;
            }
            set
            {
                Set(() => IsSchengenVisaColumnVisible, ref _isSchengenVisaColumnVisible, value);
            }
        }

        /// <summary>
        /// PMOS date flag; the getter returns the stored field directly, with no derived logic.
        /// </summary>
        public Boolean IsPMOSDateColumnVisible
        {
            get
            {
                return _isPMOSDateColumnVisible;
            }
            set
            {
                Set(() => IsPMOSDateColumnVisible, ref _isPMOSDateColumnVisible, value);
            }
        }

        public Boolean IsMedicalColumnVisible
        {
            get
            {
                return _isMedicalColumnVisible;
            }
            set
            {
                Set(() => IsMedicalColumnVisible, ref _isMedicalColumnVisible, value);
            }
        }

        /// <summary>
        /// Hotel, transfer, flight and airport are four separate flags, so a caller that wants all
        /// four shown must set each one.
        /// </summary>
        public Boolean IsHotelColumnVisible
        {
            get
            {
                return _isHotelColumnVisible;
            }
            set
            {
                Set(() => IsHotelColumnVisible, ref _isHotelColumnVisible, value);
            }
        }

        public Boolean IsTransferColumnVisible
        {
            get
            {
                return _isTransferColumnVisible;
            }
            set
            {
                Set(() => IsTransferColumnVisible, ref _isTransferColumnVisible, value);
            }
        }

        public Boolean IsFlightColumnVisible
        {
            get
            {
                return _isFlightColumnVisible;
            }
            set
            {
                Set(() => IsFlightColumnVisible, ref _isFlightColumnVisible, value);
            }
        }

        public Boolean IsAirportColumnVisible
        {
            get
            {
                return _isAirportColumnVisible;
            }
            set
            {
                Set(() => IsAirportColumnVisible, ref _isAirportColumnVisible, value);
            }
        }

        public Boolean IsBookingReferencePNRColumnVisible
        {
            get
            {
                return _isBookingReferencePNRColumnVisible;
            }
            set
            {
                Set(() => IsBookingReferencePNRColumnVisible, ref _isBookingReferencePNRColumnVisible, value);
            }
        }

        /// <summary>
        /// From/to, departure and time flags are set one by one; none of them implies another.
        /// </summary>
        public Boolean IsFromToColumnVisible
        {
            get
            {
                return _isFromToColumnVisible;
            }
            set
            {
                Set(() => IsFromToColumnVisible, ref _isFromToColumnVisible, value);
            }
        }

        public Boolean IsDepartureColumnVisible
        {
            get
            {
                return _isDepartureColumnVisible;
            }
            set
            {
                Set(() => IsDepartureColumnVisible, ref _isDepartureColumnVisible, value);
            }
        }

        public Boolean IsTimeColumnVisible
        {
            get
            {
                return _isTimeColumnVisible;
            }
            set
            {
                Set(() => IsTimeColumnVisible, ref _isTimeColumnVisible, value);
            }
        }

        /// <summary>
        /// Cost flag, separate from the two target cost flags below, which have their own
        /// properties and fields.
        /// </summary>
        public Boolean IsCostColumnVisible
        {
            get
            {
                return _isCostColumnVisible;
            }
            set
            {
                Set(() => IsCostColumnVisible, ref _isCostColumnVisible, value);
            }
        }

        /// <summary>
        /// On-signer and off-signer target cost flags are independent, so one side's target cost
        /// can be shown without the other.
        /// </summary>
        public Boolean IsOnSignerTargetCostVisible
        {
            get
            {
                return _isOnSignerTargetCostVisible;
            }
            set
            {
                Set(() => IsOnSignerTargetCostVisible, ref _isOnSignerTargetCostVisible, value);
            }
        }

        public Boolean IsOffSignerTargetCostVisible
        {
            get
            {
                return _isOffSignerTargetCostVisible;
            }
            set
            {
                Set(() => IsOffSignerTargetCostVisible, ref _isOffSignerTargetCostVisible, value);
            }
        }

        /// <summary>
        /// Relieving flag; like the rest, it stays false until set.
        /// </summary>
        public Boolean IsRelievingColumnVisible
        {
            get
            {
                return _isRelievingColumnVisible;
            }
            set
            {
                Set(() => IsRelievingColumnVisible, ref _isRelievingColumnVisible, value);
            }
        }

        /// <summary>
        /// Notes, wage and attachment flags follow the same pattern: a stored value plus a change
        /// notification, nothing more.
        /// </summary>
        public Boolean IsNotesColumnVisible
        {
            get
            {
                return _isNotesColumnVisible;
            }
            set
            {
                Set(() => IsNotesColumnVisible, ref _isNotesColumnVisible, value);
            }
        }

        public Boolean IsWageColumnVisible
        {
            get
            {
                return _isWageColumnVisible;
            }
            set
            {
                Set(() => IsWageColumnVisible, ref _isWageColumnVisible, value);
            }
        }

        public Boolean IsAttachmentColumnVisible
        {
            get
            {
                return _isAttachmentColumnVisible;
            }
            set
            {
                Set(() => IsAttachmentColumnVisible, ref _isAttachmentColumnVisible, value);
            }
        }

        /// <summary>
        /// Lounge access flag, the last of the 23; adding a column means adding a field and a
        /// property in this same shape, since nothing here enumerates them.
        /// </summary>
        public Boolean IsLoungeAccessVisible
        {
            get
            {
                return _isLoungeAccessVisible;
            }
            set
            {
                Set(() => IsLoungeAccessVisible, ref _isLoungeAccessVisible, value);
            }
        }

    }
}
