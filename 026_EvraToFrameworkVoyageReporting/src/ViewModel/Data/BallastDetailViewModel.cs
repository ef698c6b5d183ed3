/*
 * Wraps one port event attribute for ballast editing and checks its value against a 999999.99
 * ceiling, with a message that depends on two mode flags. The PortEventAttributeDetail setter
 * hooks the attribute's ValidateAttribute event to this class, so validation runs through
 * OnValidateAttribute.
 */
using System.Linq.Expressions;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class BallastDetailViewModel : BaseViewModel
    {
        #region IsEospFaopModeEnable
        /// <summary>
        /// Together with IsConsumptionModeEnable, picks which validation message applies; neither
        /// flag raises change notification.
        /// </summary>
        public bool IsEospFaopModeEnable { get; set; }

        public bool IsConsumptionModeEnable { get; set; }
        #endregion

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

        #region PortEventAtttributeDetail

        private PortEventAttributeDetailViewModel _portEventAttributeDetail = null;

        /// <summary>
        /// Sets and gets the PortEventAtttributeDetail property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public PortEventAttributeDetailViewModel PortEventAttributeDetail
        {
            get { return _portEventAttributeDetail; }

            set
            {
                // Set returns true only when the value changed, so reassigning the same attribute
                // does not subscribe the handler twice.
                if (Set(() => PortEventAttributeDetail, ref _portEventAttributeDetail, value))
                {
                    if (value != null)
                    {
                        value.ValidateAttribute += OnValidateAttribute;
                    }
                }
            }
        }

        private string OnValidateAttribute(PortEventAttributeDetailViewModel attribute)
        {
            if (attribute != null)

            {
                // The limit applies only when exactly one flag is set: consumption mode alone
                // reports total consumption, EOSP/FAOP mode alone reports ROB; with both or
                // neither set, or a null value, no error is returned. Example: 1000000 in
                // consumption mode fails, while 999999.99 passes.
                if (!IsEospFaopModeEnable && IsConsumptionModeEnable && attribute.Value != null && attribute.Value > 999999.99m)
                {
                    return string.Format("Total consumption cannot be greater than {0}", 999999.99m);
                }

                if (IsEospFaopModeEnable && !IsConsumptionModeEnable && attribute.Value != null && attribute.Value > 999999.99m)
                {
                    return string.Format("Total ROB cannot be greater than {0}", 999999.99m);
                }
            }

            return null;
        }

        public override void Cleanup()
        {
            if (PortEventAttributeDetail != null)
            {
                PortEventAttributeDetail.Cleanup();
                // Assigning null goes through the setter, which raises the change and skips
                // subscription.
                PortEventAttributeDetail = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
