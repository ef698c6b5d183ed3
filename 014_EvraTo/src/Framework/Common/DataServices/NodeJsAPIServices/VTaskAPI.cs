/*
 * Creates tasks on the service at the VTaskAPI app setting, either as a plain open manual task or
 * as a one-time scheduled task that carries report input for a given API. CreateTaskVCron runs
 * three calls in order: it creates the task, reads it back by the returned id, then updates it.
 * The update sets a scheduler type, a payload built from the current OMNI token's customer and
 * user ids, and one schedule entry starting now. The two nested enums supply the values written
 * into the type and status fields through EnumsHelper.GetKeyValue. Each API object owns its own
 * OMNIAuthStateHelper, which is used only in CreateTaskVCron to read ids from the token string.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using EvraTo.DataServices.Shared.DataAttributes;
using Newtonsoft.Json;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Model.VTask;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VTaskAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVTaskAPI
    {
        /// <summary>
        /// Both constructors assign this field, so CreateTaskVCron never finds it null whichever
        /// constructor built the object.
        /// </summary>
        private readonly OMNIAuthStateHelper _OMNIAuthStateHelper;

        public VTaskAPI(ILoggerService loggerService, ISecurityService securityService)
      : base(loggerService, securityService,
      ConfigurationManager.AppSettings["VTaskAPI"], requiresToken: true)
        {
            _OMNIAuthStateHelper = new OMNIAuthStateHelper();
        }

        public VTaskAPI()
            
        {
            _OMNIAuthStateHelper = new OMNIAuthStateHelper();
        }

        /// <summary>
        /// Only OPEN is used in this class, as the initial status of every task it creates.
        /// </summary>
        public enum MESSAGE_STATUS_ENUM
        {
            [EnumValueData(Name = "OPEN", KeyValue = "Open")]
            OPEN,
            [EnumValueData(Name = "DELETED", KeyValue = "Deleted")]
            DELETED,
            [EnumValueData(Name = "ASSIGNEDTOME", KeyValue = "AssignedToMe")]
            ASSIGNEDTOME,
            [EnumValueData(Name = "ADDED", KeyValue = "Added")]
            ADDED,
            [EnumValueData(Name = "REMOVED", KeyValue = "Removed")]
            REMOVED,
            [EnumValueData(Name = "GENERAL", KeyValue = "General")]
            GENERAL,
            [EnumValueData(Name = "TICKETCREATED", KeyValue = "TicketCreated")]
            TICKETCREATED,
            [EnumValueData(Name = "TICKETDESCRIPTION", KeyValue = "TicketDescription")]
            TICKETDESCRIPTION,
            [EnumValueData(Name = "TICKETCLOSED", KeyValue = "TicketClosed")]
            TICKETCLOSED,
            [EnumValueData(Name = "REJECTED", KeyValue = "Rejected")]
            REJECTED
        }
        /// <summary>
        /// Tasks are created as MANUAL, and CreateTaskVCron switches the read-back copy to
        /// SCHEDULER before the update; SYSTEM is not used here.
        /// </summary>
        public enum TaskTypeEnum
        {
            [EnumValueData(Name = "SCHEDULER", KeyValue = "Scheduler")]
            SCHEDULER,
            [EnumValueData(Name = "MANUAL", KeyValue = "Manual")]
            MANUAL,
            [EnumValueData(Name = "SYSTEM", KeyValue = "System")]
            SYSTEM
        }
       
        /// <summary>
        /// Returns the create result only when create, read and update all produce results; it
        /// returns null if the update yields null or if any step throws, for example when the
        /// create or read returns null, no current OMNI token is held, or the customer id is not an
        /// integer.
        /// </summary>
        public async Task<CreateTaskResult> CreateTaskVCron(object reportReqData, string reportDesc, int docTypeId, string apiUrl, CancellationToken token)
        {
            try
            {
                // The task name is the description plus the current local time in
                // Constant.FileNameEndDateFormat, upper-cased so any letters in the formatted date
                // appear in capitals.
                var taskName = reportDesc + ": " + DateTime.Now.ToString(Constant.FileNameEndDateFormat).ToUpper();
                var createTaskRequest = new SaveTaskRequestV3
                {
                    schemaId = 1,
                    type = EnumsHelper.GetKeyValue(TaskTypeEnum.MANUAL),
                    source = "Shipsure",
                    sourceURL = "",
                    description = taskName,
                    
                    status = EnumsHelper.GetKeyValue(MESSAGE_STATUS_ENUM.OPEN),
                    labels = new[] { new KeyValueRequestV3() { key = "TITLE", value = reportDesc } },
                    tags = new[] { new KeyValueRequestV3() { key = "SYSTEMGENERATED", value = "true" } },
                    taskExecutionType = "API",

                };
                var uri = @"v6/create-task";
                var response = await PostAsJSon<CreateTaskResult, SaveTaskRequestV3>(uri, createTaskRequest, token, false, false);

                // The id returned by the create call becomes the path of both the read and the
                // later update.
                uri = @"v6/task/" + response.result;
                var getTaskresponse = await Get<GetTaskResult>( token, uri);

                var task = getTaskresponse.result;
                // The task returned by the server is changed in place, so every field the service
                // filled in is sent back unchanged in the update.
                task.type = EnumsHelper.GetKeyValue(TaskTypeEnum.SCHEDULER);

                // If no current token is held, reading omniToken.Token throws and the catch turns
                // that into null.
                var omniToken = this.SecurityService.GetCurrentOMNIAccessToken();
                
                // The claim key is lower-cased before the lookup, so the helper is asked for
                // customerid.
                var customerId = _OMNIAuthStateHelper.GetOmniDetailsByKeyFromToken(omniToken.Token
                                       , "CustomerId".ToLower());
                var userId = _OMNIAuthStateHelper.GetOmniUserIdFromToken(omniToken.Token);

                // The payload records apiUrl with method post and a data block holding the new
                // task id, the OMNIClientId setting, the token's user and customer ids, the
                // document type, the description as export file name and the caller's report
                // input; int.Parse throws for a null or non-numeric customer id.
                task.payload =new TaskPayLoad{ url = apiUrl, method = "post",
                     data =new TaskPayLoadData{
                         taskId = response.result,
                         sourceApplicationId = EndPoints.GetAppSetting("OMNIClientId"),
                         userId = userId,
                         customerId = int.Parse(customerId),
                         uploadDocumentTypeId = docTypeId,
                         exportExcelFileName = reportDesc,
                         reportInput = reportReqData}};
                // Exactly one schedule entry, of type onetime, starting at the current local time.
                task.scheduleDetails =new ScheduleDetails[1];
                task.scheduleDetails[0] = new ScheduleDetails
                {
                    startDate = DateTime.Now,
                    type = "onetime"
                };

                uri = @"v6/update-task/"+response.result;
                 // A missing update result means the task was not scheduled, so null is returned.
                 var updateResponse = await PutAsJSon<CreateTaskResult, TaskResponseV6>(uri, task, token);
                if (updateResponse == null)
                {
                    return null;
                }
                
                // On success the caller gets the create result, whose result field is the new task
                // id, and not the update result.
                return response != null ? response : null;
            }

            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Creates an open manual task with the same naming and title label as CreateTaskVCron, but
        /// with no tags, execution type, payload or schedule; it makes a single call, and any
        /// exception yields null.
        /// </summary>
        public async Task<CreateTaskResult> CreateTaskVReport(string reportDesc, CancellationToken token)
        {
            try
            {
                var taskName = reportDesc + ": " + DateTime.Now.ToString(Constant.FileNameEndDateFormat).ToUpper();
                var createTaskRequest = new SaveTaskRequestV3
                {
                    schemaId = 1,
                    type = EnumsHelper.GetKeyValue(TaskTypeEnum.MANUAL),
                    source = "Shipsure",
                    sourceURL = "",
                    description = taskName,

                    status = EnumsHelper.GetKeyValue(MESSAGE_STATUS_ENUM.OPEN),
                    labels = new[] { new KeyValueRequestV3() { key = "TITLE", value = reportDesc } },
                   
                };
                var uri = @"v6/create-task";
                var response = await PostAsJSon<CreateTaskResult, SaveTaskRequestV3>(uri, createTaskRequest, token, false, false);
               
                return response != null ? response : null;
            }

            catch (Exception)
            {
                return null;
            }
        }

    }
}
