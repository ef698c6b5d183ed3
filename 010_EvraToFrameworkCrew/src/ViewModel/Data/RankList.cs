/*
 * Holds one rank as an id and description pair for binding. Both values are strings stored through
 * the base Set helper, so each change is raised under its property name.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Windows;
using DataServicesContracts = EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using DataServicesShared = EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class RankList : BaseViewModel
    {
        /// <summary>
        /// RankId is text, so ids compare and sort as strings, for example "10" orders before "9".
        /// </summary>
        private string _rankId;

        public string RankId
        {
            get { return _rankId; }
            set { Set(() => RankId, ref _rankId, value); }
        }

        private string _rankDescription;

        public string RankDescription
        {
            get { return _rankDescription; }
            set { Set(() => RankDescription, ref _rankDescription, value); }
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
