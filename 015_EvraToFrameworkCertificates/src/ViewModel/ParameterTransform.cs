/*
 * Turns a navigation parameter of several possible shapes into a CertificatesStartParameter.
 * Transform is the single public entry: a JSON string is read as a key/value map and may trigger
 * an awaited service lookup by vessel certificate id, whose response a private helper maps before
 * individual keys override it. A CertificatesStartParameter is returned as it came, a
 * CertificatePreviewFilter is copied field by field, and anything else yields a default instance.
 * The lookup uses the view model's data service and the instance's current cancellation token, and
 * a canceled lookup leaves the defaults in place.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using EvraTo.Contracts.Custom.Certificates;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Resource = EvraTo.Framework.Certificates.Properties.Resources;
using MessageStatusConstant = EvraTo.DataServices.Shared.Enumerations.Common.MessageStatus;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using EvraTo.Framework.Certificates.Properties;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.Helper;
using System.Collections.Generic;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using System.Diagnostics.CodeAnalysis;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;

namespace EvraTo.Framework.Certificates.ViewModel
{
    /// <summary>
    /// Certificates Parameter Transform
    /// </summary>
    public class ParameterTransform : BaseViewModel, ITransform<Task<CertificatesStartParameter>>
    {
        #region Public Methods
        /// <summary>
        /// Used to Transfrom Navigation Parameter
        /// </summary>
        /// <param name="parameter">list Parameter</param>
        /// <returns>Certificates Start Parameter</returns>
        public async Task<CertificatesStartParameter> Transform(object parameter)
        {
            // Start from a default instance; each branch below either fills it in or replaces it,
            // and it is what comes back when nothing matches.
            CertificatesStartParameter certificatesStartParameter = new CertificatesStartParameter();

            // Only string payloads are parsed as JSON; the other shapes are matched by their
            // runtime type further down.
            if (parameter != null && parameter is string)
            {
                // The string must hold a JSON object; Newtonsoft.Json stores JSON booleans as bool
                // and JSON strings as string in the object-typed values, which the reads below
                // rely on.
                var param = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(parameter));

                // A JSON null literal deserializes to a null dictionary, in which case the default
                // instance is returned.
                if (param != null)
                {
                    // Issued Certificate shoret cuts from Dashboard using Vessel Certificate Id
                    if (param.ContainsKey("VesselCertificateId"))
                    {
                        // The lookup runs and is awaited before any other key is read, so the keys
                        // handled after it can override what it returns.
                        CertificateNavigationParameterResponse certificateData = await GetCertificateNavigationParameterDetailAsync(param["VesselCertificateId"].ToString());

                        if (certificateData != null)
                        {
                            // The looked-up data replaces the default instance wholesale; if the
                            // lookup returns null, for instance after cancellation, the defaults
                            // stay.
                            certificatesStartParameter = TransfromToCertificateNavigationParameter(certificateData);
                        }
                    }

                    // Applied after the lookup, so an explicit VesselId or VesselName key wins
                    // over the values taken from the certificate response.
                    if (param.ContainsKey("VesselId"))
                    {
                        certificatesStartParameter.VesselId = param["VesselId"].ToString();
                    }

                    if (param.ContainsKey("VesselName"))
                    {
                        certificatesStartParameter.VesselName = param["VesselName"].ToString();
                    }

                    if (param.ContainsKey("OverdueCertificate"))
                    {
                        // Unboxing cast: the JSON value must be a true or false literal; a quoted
                        // "true" arrives as a string and the cast throws.
                        bool isValue = (bool)param["OverdueCertificate"];

                        if (isValue)
                        {
                            // Example: {"OverdueCertificate": true} selects the Certificates
                            // range, while false sets the range to null.
                            certificatesStartParameter.CertificateRangeTypes = CertificateRangeType.Certificates;
                        }
                        else
                        {
                            certificatesStartParameter.CertificateRangeTypes = null;
                        }
                    }

                    // Runs last so the vessel menu item reflects the final id and name, including
                    // overridden ones; {"VesselId":"V1","VesselName":"Alpha"} gives a Vessel item
                    // with identifier V1 and text Alpha. A blank id leaves the menu item as it
                    // was.
                    if (!string.IsNullOrWhiteSpace(certificatesStartParameter.VesselId))
                    {
                        certificatesStartParameter.Filter.UserMenuItem = new UserMenuItem()
                        {
                            Identifier = certificatesStartParameter.VesselId,
                            DisplayText = certificatesStartParameter.VesselName,
                            UserMenuItemType = UserMenuItemType.Vessel
                        };
                    }
                }
            }
            else if (parameter != null && parameter is CertificatesStartParameter)
            {
                // For this type the helper hands back the same instance, so the parameter passes
                // through unchanged.
                certificatesStartParameter = TransfromToCertificateWithOtherNavigationParameter(parameter);
            }
            else if (parameter != null && parameter is CertificatePreviewFilter)
            {
                // Each field of the preview filter is copied onto the default instance, including
                // its menu item as the filter's menu item.
                CertificatePreviewFilter certificatePreviewFilter = parameter as CertificatePreviewFilter;

                certificatesStartParameter.CertificateFilter = certificatePreviewFilter;
                certificatesStartParameter.Filter.UserMenuItem = certificatePreviewFilter.MenuItem;
                // Unset nullable flags on the filter become false through GetValueOrDefault.
                certificatesStartParameter.IsMandatory = certificatePreviewFilter.IsMandatory.GetValueOrDefault();
                certificatesStartParameter.IsAttachmentMissing = certificatePreviewFilter.IsAttachmentMissing.GetValueOrDefault();
                certificatesStartParameter.CertificateRangeTypes = certificatePreviewFilter.RangeType;
                certificatesStartParameter.IsCertificateActive = certificatePreviewFilter.IsCertificateActive.GetValueOrDefault();
                certificatesStartParameter.GetDeletedCertificates = certificatePreviewFilter.IsDeleted.GetValueOrDefault();
                certificatesStartParameter.CertificateRangeTypes = certificatePreviewFilter.RangeType;

                // Maps the impact id onto the matching filter value; any other id leaves the
                // impact the new instance started with.
                if (certificatePreviewFilter.CertificateImpactId == CertificateImpact.All)
                {
                    certificatesStartParameter.CertificateImpact = CertificateImpactFilters.All;
                }
                else if (certificatePreviewFilter.CertificateImpactId == CertificateImpact.NonCritical)
                {
                    certificatesStartParameter.CertificateImpact = CertificateImpactFilters.NonCritical;
                }
                else if (certificatePreviewFilter.CertificateImpactId == CertificateImpact.Critical)
                {
                    certificatesStartParameter.CertificateImpact = CertificateImpactFilters.Critical;
                }
            }
            else
            {
                // Reached for null or for any type not matched above, so this yields a new default
                // instance.
                certificatesStartParameter = parameter as CertificatesStartParameter ?? new CertificatesStartParameter();
            }

            return certificatesStartParameter;
        }

        /// <summary>
        /// Used to Transform to CertificateWithOtherNavigationParameter
        /// </summary>
        /// <param name="parameter">Parameter</param>
        /// <returns>Navigation Transform</returns>
        private CertificatesStartParameter TransfromToCertificateWithOtherNavigationParameter(object parameter)
        {
            var certificateNavigationParameter = parameter as CertificatesStartParameter;
            // An instance that carries a vessel id is returned as it is.
            if (certificateNavigationParameter != null && !string.IsNullOrWhiteSpace(certificateNavigationParameter.VesselId))
            {
                return certificateNavigationParameter;
            }
            else
            {
                // An argument that is not a CertificatesStartParameter gets a new default instance
                // instead.
                return parameter as CertificatesStartParameter ?? new CertificatesStartParameter();
            }
        }

        /// <summary>
        /// Get Certificate Navigation Parameter Detail Async
        /// </summary>
        /// <param name="certificateId">Certificate Id</param>
        /// <returns>Returns Awaitable Task Object</returns>
        private async Task<CertificateNavigationParameterResponse> GetCertificateNavigationParameterDetailAsync(string certificateId)
        {
            // Replaces the instance's current cancellation token with a new one, which the request
            // below receives.
            this.ReleaseCurrentCancelationToken();

            CancellationToken cancelToken = this.CreateCurrentCancelationToken();

            try
            {
                IDataService service = this.VMService.DataService;
                // Sends the vessel certificate id as ScrId; the call is awaited, so Transform
                // resumes only once a response or an exception arrives.
                var response = await service.VesselServiceCoreAPI.GetCertificateNavigationParameterDetail(
                    new CertificateNavigationParameterRequest()
                    {
                        ScrId = certificateId,
                    },
                    cancelToken);
                return response;
            }
            catch (OperationCanceledException)
            {
                // A canceled request yields null, which Transform treats as no certificate data;
                // any other exception is not caught here and reaches the caller of Transform.
                return null;
            }
        }

        /// <summary>
        /// Transfrom To Certificate Navigation Parameter
        /// </summary>
        /// <param name="response">Response</param>
        /// <returns>Returns CertificateNavigationParameter Object</returns>
        private CertificatesStartParameter TransfromToCertificateNavigationParameter(CertificateNavigationParameterResponse response)
        {
            // Builds a fresh instance from the response, so nothing from the default parameter in
            // Transform carries over.
            CertificatesStartParameter certificateNavigationParameter = new CertificatesStartParameter();
            certificateNavigationParameter.VesselId = response.VesselId;
            // The response's ScrId becomes the vessel certificate id and its CrtId the certificate
            // id.
            certificateNavigationParameter.VesselCertificateId = response.ScrId;
            certificateNavigationParameter.CertificateId = response.CrtId;
            certificateNavigationParameter.CertificateCode = response.CertificateCode;
            certificateNavigationParameter.VesselName = response.VesselName;
            certificateNavigationParameter.CertificateName = response.CertificateName;
            // The vessel becomes the filter's menu item, the same shape Transform builds for a
            // plain VesselId key.
            certificateNavigationParameter.Filter.UserMenuItem = new UserMenuItem()
            {
                Identifier = response.VesselId,
                DisplayText = response.VesselName,
                UserMenuItemType = UserMenuItemType.Vessel
            };
            // A certificate reached through this lookup opens with every status selected.
            certificateNavigationParameter.IsAllStatusSelected = true;
            return certificateNavigationParameter;
        }
        #endregion
    }
}
