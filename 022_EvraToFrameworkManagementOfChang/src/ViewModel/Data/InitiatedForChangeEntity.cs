/*
 * A plain record of who initiated and who approved a change, with their positions and optional
 * times; it raises no change notices.
 */
using System;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class InitiatedForChangeEntity
    {
        public InitiatedForChangeEntity()
        {
        }
        public string InitiatedByName { get; set; }
        public string InitiatedByPosition { get; set; }
        public string ApprovedByName { get; set; }
        public string ApprovedByPosition { get; set; }
        public DateTime? InitiatedByDateTime { get; set; }
        public DateTime? ApprovedByDateTime { get; set; }
    }
}
