/*
 * Represents one purchase order stage as a menu toggle button, with an icon chosen from the stage
 * and the stage's valid statuses read from enum metadata. The constructor resolves the icon and
 * turns off unchecking. Statuses builds its list on first access and caches it until CleanUp
 * resets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class StageFilter : MenuItemToggleButton
    {
        #region Private Fields

        private readonly PurchaseOrderStage _stage;

        /// <summary>
        /// Filled lazily by Statuses; null means the list has not been built yet.
        /// </summary>
        private List<PurchaseOrderStatus> _statuses;

        #endregion Private Fields

        #region Public Properties

        public PurchaseOrderStage Stage
        {
            get
            {
                return _stage;
            }
        }

        public List<PurchaseOrderStatus> Statuses
        {
            get
            {
                // Built on the first read and cached, so later reads return the same mutable list.
                return _statuses ?? (_statuses = CreateStatuses());
            }
        }

        #endregion Public Properties

        #region Ctor

        public StageFilter(string label,
                           PurchaseOrderStage stage,
                           Action<MenuItem, bool> isCheckedAction)
            : base(label, GetStageIcon(stage), isCheckedAction)
        {
            _stage = stage;
            CanUnCheck = false;
        }

        #endregion Ctor

        #region Private Methods

        private List<PurchaseOrderStatus> CreateStatuses()
        {
            // Reads the PurchaseStatusAttribute on this stage's enum value; a stage without one
            // gets an empty list.
            PurchaseStatusAttribute validStatues = EnumsHelper.GetEnumMetadata<PurchaseOrderStage, PurchaseStatusAttribute>(_stage);

            if (validStatues != null)
            {
                // ToList makes a new list, so later edits, or CleanUp clearing it, leave the
                // attribute's own collection untouched.
                return validStatues.ValidStatusList.ToList();
            }

            return new List<PurchaseOrderStatus>();
        }

        private static string GetStageIcon(PurchaseOrderStage stage)
        {
            // Called from the constructor initialiser, so a stage without a case here throws
            // ArgumentOutOfRangeException before the button is built.
            switch (stage)
            {
                case PurchaseOrderStage.Requisition:
                    return "RequisitionGeometry";
                case PurchaseOrderStage.Supply:
                    return "HelpGeometry";
                case PurchaseOrderStage.Authorised:
                    return "AuthorisedGeometry";
                case PurchaseOrderStage.PA:
                    return "FinanceGeometry";
                case PurchaseOrderStage.FO:
                    return "FOGeometry";
                default:
                    throw new ArgumentOutOfRangeException(nameof(stage), stage, null);
            }
        }

        #endregion Private Methods

        #region Public Methods

        public void CleanUp()
        {
            // If the list was never built, reading Statuses creates it only to clear it. The field
            // is then reset, so a later read rebuilds the list from the metadata.
            Statuses.Clear();
            _statuses = null;
        }

        #endregion Public Methods
    }
}
