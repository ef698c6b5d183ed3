using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// One cell of a landing page (dashboard): a count with its label, and what a click on it
    /// opens.
    /// </summary>
    public class LandingPageDetails : BaseViewModel
    {
        #region Fields

        private object _type;
        private int _valueData;
        private string _description;
        private Action<LandingPageDetails> _commandData;
        private Dictionary<string, object> _parametersData;
        private bool _arrowFlag;
        private bool _isZero;
        private string _toolTip;
        private string _id;
        private string _groupId;
        private string _vdcId;
        private object _request;
        private DateTime? _valueDate;
        private string _vesselId;
        private string _vesselName;
        private DateTime? _vesselBuiltDate;
        private RelayCommand _clickCommand;

        #endregion

        #region Properties

        /// <summary>
        /// What the cell counts (a dashboard type, an enum member or a text).
        /// </summary>
        public object Type
        {
            get { return _type; }
            set { Set(() => Type, ref _type, value); }
        }

        /// <summary>
        /// The count shown.
        /// </summary>
        public int ValueData
        {
            get { return _valueData; }
            set { Set(() => ValueData, ref _valueData, value); }
        }

        /// <summary>
        /// The label shown.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        /// <summary>
        /// Runs when the cell is clicked, with the cell.
        /// </summary>
        public Action<LandingPageDetails> CommandData
        {
            get { return _commandData; }
            set { Set(() => CommandData, ref _commandData, value); }
        }

        /// <summary>
        /// What a view's element (the count's button or hyperlink) runs when the cell is clicked:
        /// CommandData with the cell.
        /// </summary>
        public RelayCommand ClickCommand => _clickCommand ?? (_clickCommand = new RelayCommand(() => CommandData?.Invoke(this)));

        /// <summary>
        /// The values the click hands on.
        /// </summary>
        public Dictionary<string, object> ParametersData
        {
            get { return _parametersData; }
            set { Set(() => ParametersData, ref _parametersData, value); }
        }

        /// <summary>
        /// Whether the cell shows its arrow.
        /// </summary>
        public bool ArrowFlag
        {
            get { return _arrowFlag; }
            set { Set(() => ArrowFlag, ref _arrowFlag, value); }
        }

        /// <summary>
        /// True when there is nothing to count.
        /// </summary>
        public bool IsZero
        {
            get { return _isZero; }
            set { Set(() => IsZero, ref _isZero, value); }
        }

        public string ToolTip
        {
            get { return _toolTip; }
            set { Set(() => ToolTip, ref _toolTip, value); }
        }

        public string Id
        {
            get { return _id; }
            set { Set(() => Id, ref _id, value); }
        }

        public string GroupId
        {
            get { return _groupId; }
            set { Set(() => GroupId, ref _groupId, value); }
        }

        public string VdcId
        {
            get { return _vdcId; }
            set { Set(() => VdcId, ref _vdcId, value); }
        }

        /// <summary>
        /// The request the cell was counted with.
        /// </summary>
        public object Request
        {
            get { return _request; }
            set { Set(() => Request, ref _request, value); }
        }

        public DateTime? ValueDate
        {
            get { return _valueDate; }
            set { Set(() => ValueDate, ref _valueDate, value); }
        }

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        public DateTime? VesselBuiltDate
        {
            get { return _vesselBuiltDate; }
            set { Set(() => VesselBuiltDate, ref _vesselBuiltDate, value); }
        }

        #endregion

        public override void Cleanup()
        {
            _commandData = null;
            _parametersData = null;
            _request = null;
            base.Cleanup();
        }
    }
}
