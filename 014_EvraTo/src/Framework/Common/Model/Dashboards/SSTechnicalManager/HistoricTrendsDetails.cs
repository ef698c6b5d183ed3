/*
 * Holds one monthly point of a historic trend: an identifier and descriptions, the month's date
 * and score, and an integer RAYG colour value, all starting null.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager
{
    public class HistoricTrendsDetails : BaseViewModel
    {
        public string Identifier { get; set; } = null;
        public string Descritption { get; set; } = null;
        public string ShortDescription { get; set; } = null;
        public DateTime? MonthDate { get; set; } = null;
        public decimal? MonthScore { get; set; } = null;
        public int? ColorRayg { get; set; } = null;
    }
}
