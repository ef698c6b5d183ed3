using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EnvironmentalManagement
{
    /// <summary>
    /// What a figure of a logbook tile counts; Totaltimebetween opens the environmental landing
    /// page, every other figure the logbook's browse list.
    /// </summary>
    public enum EnvLAndingCountType
    {
        Totaltimebetween
    }

    /// <summary>
    /// One figure of a logbook on the environmental landing page and the vessel dashboard: what it
    /// counts, the logbook it counts in (SourceId: a logbook type id or an ODS annexure id) and the
    /// earliest date it covers.
    /// </summary>
    public class EnvironmentLandingPageDetails : BaseViewModel
    {
        private EnvLAndingCountType _type;
        private DateTime? _minDate;
        private string _sourceId;

        public EnvLAndingCountType Type
        {
            get { return _type; }
            set { Set(() => Type, ref _type, value); }
        }

        public DateTime? MinDate
        {
            get { return _minDate; }
            set { Set(() => MinDate, ref _minDate, value); }
        }

        public string SourceId
        {
            get { return _sourceId; }
            set { Set(() => SourceId, ref _sourceId, value); }
        }
    }
}
