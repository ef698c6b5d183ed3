/*
 * One form assignment: its date, FormResponse, ids and parent links. FormDataResponse values and
 * FormGridLayoutResponse columns come as lists, which start null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Forms
{
    public class FormAssignmentResponse
    {
        public DateTime AssignmentDate { get; set; }

        public FormResponse Form { get; set; }

        public string FormAssignmentId { get; set; }

        public List<FormDataResponse> FormDatas { get; set; }

        public List<FormGridLayoutResponse> FormGridLayouts { get; set; }

        public string FormId { get; set; }

        public string ParentId { get; set; }

        public string ParentTableId { get; set; }
    }
}
