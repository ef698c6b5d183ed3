/*
 * Maps an ActivityType value to one of four objects held in settable properties, so one-way
 * bindings can show a different resource for each kind of procurement activity. Convert reads the
 * enum, picks the property for that case and returns whatever was assigned to it, or null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Procurement.Converters
{
    internal class FilterItemTypeToResourceConverter : IValueConverter
    {
        /// <summary>
        /// Returned for ActivityType.PurchaseOrder; it stays null until something assigns it.
        /// </summary>
        public object PurchaseOrderPath
        {
            get;
            set;
        }

        public object AuthoriseEnquiryPath
        {
            get;
            set;
        }

        public object EnquiryPath
        {
            get;
            set;
        }

        public object RequisitionPath
        {
            get;
            set;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object resource = null;
            // A null or non-ActivityType value skips the switch, so the result is null.
            if (value is ActivityType)
            {
                ActivityType type = (ActivityType)value;
                // ActivityType members without a case here also fall through and return null.
                switch (type)
                {
                    case ActivityType.PurchaseOrder:
                        resource = PurchaseOrderPath;
                        break;
                    case ActivityType.AuthorisedEnquiry:
                        resource = AuthoriseEnquiryPath;
                        break;
                    case ActivityType.Enquiry:
                        resource = EnquiryPath;
                        break;
                    case ActivityType.Requisition:
                        resource = RequisitionPath;
                        break;
                }
            }

            return resource;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
