/*
 * Presents a port call's ballast breakdown as editable ROB rows plus a tank capacity taken from
 * the same attribute list. The constructor pulls the tank-capacity entry out of the list, wraps
 * every remaining entry in a PortEventAttributeDetailViewModel, and wires each row's change and
 * validation events back to this instance. Row edits bubble up through ValueChanged, and the
 * requested-quantity row is validated against the stored capacity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class PortCallBallastDetailsViewModel : BaseViewModel
    {
        #region Title

        private string _title;

        /// <summary>
        /// Sets and gets the Title property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string Title
        {
            get { return _title; }

            set { Set(() => Title, ref _title, value); }
        }

        #endregion

        #region RobDetails

        private List<PortEventAttributeDetailViewModel> _robDetails = null;

        /// <summary>
        /// Sets and gets the RobDetails property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public List<PortEventAttributeDetailViewModel> RobDetails
        {
            get { return _robDetails; }

            set
            {
                Set(() => RobDetails, ref _robDetails, value);
            }
        }
        #endregion

        #region Tank Capacity

        private decimal? _tankCapacity;

        /// <summary>
        /// Sets and gets the TankCapacity property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public decimal? TankCapacity
        {
            get { return _tankCapacity; }

            set { Set(() => TankCapacity, ref _tankCapacity, value); }
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised with this instance as sender whenever any ROB row reports a value change.
        /// </summary>
        public event EventHandler ValueChanged;

        #endregion

        #region Constructor
        public PortCallBallastDetailsViewModel(List<PortEventAttributeDetail> sortedBallastDetails, INavigationContext context) : base(context)
        {
            // With a null or empty list nothing is set, so RobDetails and TankCapacity stay null.
            if (sortedBallastDetails != null && sortedBallastDetails.Any())
            {
                // Only the first tank-capacity entry is taken out; any later duplicates remain and
                // become ROB rows.
                var _tankCapacity = sortedBallastDetails.FirstOrDefault(obj => obj.AttributeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(BallastBreakDownAttribute.TankCapacity));
                if (_tankCapacity != null)
                {
                    // Removes the entry from the caller's own list, so the caller sees the
                    // shortened list after construction.
                    sortedBallastDetails.Remove(_tankCapacity);
                    TankCapacity = _tankCapacity.Value;
                }

                RobDetails = sortedBallastDetails.Select(obj => new PortEventAttributeDetailViewModel(obj, context)).ToList();
                RobDetails.ForEach(obj =>
                                     {
                                         obj.ValueChanged += OnValueChanged;
                                         obj.ValidateAttribute += OnValidateAttribute;
                                     });
            }
        }
        #endregion

        #region Events handlers

        private void OnValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        private string OnValidateAttribute(PortEventAttributeDetailViewModel attribute)
        {
            if (attribute != null)
            {
                // Only the requested-quantity row is checked; every other row always passes.
                if (attribute.AttributeId == EnumsHelper.GetKeyValue(BallastBreakDownAttribute.RequestedQuantity))
                {


                    // A null TankCapacity makes the lifted comparison false, so no error is
                    // raised. Example: capacity 500 and value 520 returns "Final quantity cannot
                    // be greater than 500", while value 500 passes.
                    if (attribute.Value != null && attribute.Value > TankCapacity)
                    {
                        return string.Format("Final quantity cannot be greater than {0}", TankCapacity.Value);
                    }
                }
            }

            return null;
        }
        #endregion

        public override void Cleanup()
        {
            if (_robDetails != null)
            {
                // Each row is cleaned up before the list is dropped.
                _robDetails.ForEach(obj => obj.Cleanup());
                _robDetails = null;
            }

            if (ValueChanged != null)
            {
                // Removes every subscriber to this instance's ValueChanged event so outside
                // listeners are released.
                foreach (EventHandler handler in ValueChanged.GetInvocationList())
                {
                    ValueChanged -= handler;
                }
                ValueChanged = null;
            }
            base.Cleanup();
        }
    }
}
