/*
 * Plain holder for a save flag and three optional end dates; it is not an ObservableObject, so
 * setting these raises no change notification.
 */
using System;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class AgreementEndInformationModel
    {
        public bool CanBeSaved { get; set; }

        public DateTime? RunningCostEndDate { get; set; }

        public DateTime? AgreementEndDate { get; set; }

        public DateTime? DeactivationDate { get; set; }
    }
}
