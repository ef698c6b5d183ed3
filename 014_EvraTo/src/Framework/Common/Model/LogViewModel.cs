/*
 * Wraps one log entry for data binding, with observable Date, Level and Description properties.
 * Icon and Kpi have no setters and are worked out from Level each time they are read. When Level
 * really changes, the Level setter raises change notices for Icon and Kpi as well, so bound views
 * refresh all three together.
 */
using System;
using GalaSoft.MvvmLight;
using NLog;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model
{
    public class LogViewModel : ObservableObject
    {
        private DateTime _date;
        private LogLevel _level;
        /// <summary>
        /// Written only by the Kpi getter, which stores each level it maps here.
        /// </summary>
        private KPI _kpi;
        private string _description;

        public DateTime Date
        {
            get { return _date; }
            set { Set(() => Date, ref _date, value); }
        }

        public LogLevel Level
        {
            get { return _level; }
            set
            {
                // Set returns true only when the new level differs from the stored one. Assigning
                // the same level again therefore raises no extra notices for Icon or Kpi.
                if (Set(() => Level, ref _level, value))
                {
                    RaisePropertyChanged(() => Icon);
                    RaisePropertyChanged(() => Kpi);
                }
            }
        }

        public ResourceIcon Icon
        {
            get
            {
                // Error, Fatal and Warn all give AlertGeometry and Info gives InfoGridGeometry.
                // Debug, Trace and any other level fall through to RightGeometry. Each read builds
                // a new ResourceIcon.
                if (Level == LogLevel.Error)
                    return new ResourceIcon("AlertGeometry");
                else if (Level == LogLevel.Fatal)
                    return new ResourceIcon("AlertGeometry");
                else if (Level == LogLevel.Info)
                    return new ResourceIcon("InfoGridGeometry");
                else if (Level == LogLevel.Warn)
                    return new ResourceIcon("AlertGeometry");
                else
                    return new ResourceIcon("RightGeometry");
            }
        }

        public KPI Kpi
        {
            get
            {
                // Fatal and Error map to Critical, Warn to Warning, Info to Good, and Debug and
                // Trace to Normal. The result is also stored in _kpi. A level outside these six
                // returns whatever _kpi last held, or the enum's default value if nothing has been
                // stored yet.
                if (Level == LogLevel.Fatal)
                {
                    _kpi = KPI.Critical;
                    return _kpi;
                }
                else if (Level == LogLevel.Error)
                {
                    _kpi = KPI.Critical;
                    return _kpi;
                }
                else if (Level == LogLevel.Info)
                {
                    _kpi = KPI.Good;
                    return _kpi;
                }
                else if (Level == LogLevel.Warn)
                {
                    _kpi = KPI.Warning;
                    return _kpi;
                }
                else if (Level == LogLevel.Debug)
                {
                    _kpi = KPI.Normal;
                    return _kpi;
                }
                else if (Level == LogLevel.Trace)
                {
                    _kpi = KPI.Normal;
                    return _kpi;
                }
                else
                    return _kpi;
            }
        }

        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }
    }
}
