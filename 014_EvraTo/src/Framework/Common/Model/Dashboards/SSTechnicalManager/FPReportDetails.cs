/*
 * Holds one report row for a dashboard: an identifier, long and short descriptions, a decimal
 * score and an integer RAYG value. Each property keeps its value in a private field and changes it
 * only through the base class's Set helper.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager
{
    public class FPReportDetails : BaseViewModel
    {
        private string _identifier = null;
        private string _description = null;
        /// <summary>
        /// The score and RAYG value are nullable and start null, so a row that was never filled has
        /// no score rather than zero.
        /// </summary>
        private decimal? _scoreValue = null;
        private int? _scoreRAYGValue = null;
        private string _shortDescription = null;


        public string Identifier
        {
            get { return _identifier; }
            // The lambda names the property to Set, and the field is passed by reference so Set
            // can assign it.
            set { Set(() => Identifier, ref _identifier, value); }
        }

        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        public decimal? ScoreValue
        {
            get { return _scoreValue; }
            set { Set(() => ScoreValue, ref _scoreValue, value); }
        }
        public int? ScoreRAYGValue
        {
            get { return _scoreRAYGValue; }
            set { Set(() => ScoreRAYGValue, ref _scoreRAYGValue, value); }
        }

        public string ShortDescription
        {
            get { return _shortDescription; }
            set { Set(() => ShortDescription, ref _shortDescription, value); }
        }
    }
}
