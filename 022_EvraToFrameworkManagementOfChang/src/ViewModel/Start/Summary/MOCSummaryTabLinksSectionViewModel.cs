/*
 * Builds the Links section of a management-of-change summary. It holds five link collections (JSA,
 * defect, requisition, work order, permit), each paired with an expander whose title shows its
 * linked count, plus a section title showing the total. The constructor stores the vessel,
 * permission and task-id inputs, subscribes to a messenger string message, and runs Refresh.
 * Refresh creates any missing expanders and collections and then refreshes every collection. Each
 * collection calls back UpdateSectionTitle when it changes, which recounts the items flagged
 * IsLink. The message handler adds a new task id to the shared list, tears down the collections
 * and rebuilds them, while Cleanup unsubscribes before releasing everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data.SummaryLinks;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    /// <summary>
    /// ViewModel for the Links Section of the MOC Summary & Details tab
    /// </summary>
    public class MOCSummaryTabLinksSectionViewModel : MOCSummaryTabSectionViewModel
    {
        #region Local

        /// <summary>
        /// Vessel id and name, passed unchanged to every link collection when it is created.
        /// </summary>
        private string _vesId;
        private string _vesName;
        /// <summary>
        /// Permission flags captured once in the constructor and handed to each collection whenever
        /// it is created or recreated.
        /// </summary>
        private bool _canAddLinks;
        private bool _canUnlinkLinks;
        /// <summary>
        /// Passed only to the permit collection.
        /// </summary>
        private bool _isVesselConfigEPermitChecked;
        /// <summary>
        /// A single list instance handed to all five collections at creation; RefreshLinkLists
        /// appends to it before rebuilding them.
        /// </summary>
        private List<MOCLinksDetail> _taskIds;
        private int _totalLinksCount;
        private MOCJsaLinksCollection _jsaList;
        private MOCDefectLinksCollection _defectList;
        private MOCRequisitionLinksCollection _requisitionList;
        private MOCWorkOrderLinksCollection _workOrderList;
        private MOCPermitLinksCollection _permitsList;

        /// <summary>
        /// Created once by InitializeExpanders and kept across RefreshLinkLists rebuilds; only
        /// Cleanup releases them.
        /// </summary>
        private ExpanderHeaderDetailsViewModel _jsaExpander;
        private ExpanderHeaderDetailsViewModel _requisitionExpander;
        private ExpanderHeaderDetailsViewModel _workOrderExpander;
        private ExpanderHeaderDetailsViewModel _permitExpander;
        private ExpanderHeaderDetailsViewModel _defectExpander;
        #endregion

        #region Public

        /// <summary>
        /// Total Number of Links
        /// </summary>
        public int TotalLinksCount
        {
            get => _totalLinksCount;
            set => Set(() => TotalLinksCount, ref _totalLinksCount, value);
        }

        /// <summary>
        /// Instance of link collection
        /// </summary>
        public MOCJsaLinksCollection JSAList
        {
            get => _jsaList;
            set => Set(() => JSAList, ref _jsaList, value);
        }

        /// <summary>
        /// Instance of link collection
        /// </summary>
        public MOCDefectLinksCollection DefectList
        {
            get => _defectList;
            set => Set(() => DefectList, ref _defectList, value);
        }

        /// <summary>
        /// Instance of link collection
        /// </summary>
        public MOCRequisitionLinksCollection RequisitionList
        {
            get => _requisitionList;
            set => Set(() => RequisitionList, ref _requisitionList, value);
        }

        /// <summary>
        /// Instance of link collection
        /// </summary>
        public MOCWorkOrderLinksCollection WorkOrderList
        {
            get => _workOrderList;
            set => Set(() => WorkOrderList, ref _workOrderList, value);
        }

        /// <summary>
        /// Instance of link collection
        /// </summary>
        public MOCPermitLinksCollection PermitsList
        {
            get => _permitsList;
            set => Set(() => PermitsList, ref _permitsList, value);
        }

        /// <summary>
        /// Instance of the JSA expander
        /// </summary>
        public ExpanderHeaderDetailsViewModel JsaExpander
        {
            get => _jsaExpander;
            set => Set(() => JsaExpander, ref _jsaExpander, value);
        }

        /// <summary>
        /// Instance of the Requisition expander
        /// </summary>
        public ExpanderHeaderDetailsViewModel RequisitionExpander
        {
            get => _requisitionExpander;
            set => Set(() => RequisitionExpander, ref _requisitionExpander, value);
        }

        /// <summary>
        /// Instance of the Work Orders expander
        /// </summary>
        public ExpanderHeaderDetailsViewModel WorkOrderExpander
        {
            get => _workOrderExpander;
            set => Set(() => WorkOrderExpander, ref _workOrderExpander, value);
        }

        /// <summary>
        /// Instance of the Permits expander
        /// </summary>
        public ExpanderHeaderDetailsViewModel PermitExpander
        {
            get => _permitExpander;
            set => Set(() => PermitExpander, ref _permitExpander, value);
        }

        /// <summary>
        /// Instance of the Defect expander
        /// </summary>
        public ExpanderHeaderDetailsViewModel DefectExpander
        {
            get => _defectExpander;
            set => Set(() => DefectExpander, ref _defectExpander, value);
        }
        #endregion

        /// <summary>
        /// Constructor for MOCSummaryTabLinksSectionViewModel
        /// </summary>
        /// <param name="navigationContext">Navigation Context</param>
        /// <param name="managementOfChangeDetail">Main Details of Moc</param>
        /// <param name="vesId">VesId</param>
        /// <param name="vesName">Vessel Name</param>
        /// <param name="taskIds">List containing all Ids of Tasks related to the MOC</param>
        /// <param name="canUnlinkLinks">Indicates that user can can unlink</param>
        /// <param name="canAddLinks">Indicates that user can add links</param>
        /// <param name="isVesselConfigEPermitChecked">Vessel config enable/ disabled for epermit</param>
        public MOCSummaryTabLinksSectionViewModel(INavigationContext navigationContext,
                                                  ManagementOfChangeDetailViewModel managementOfChangeDetail,
                                                  string vesId,
                                                  string vesName,
                                                  List<MOCLinksDetail> taskIds,
                                                  bool canUnlinkLinks,
                                                  bool canAddLinks,
                                                  bool isVesselConfigEPermitChecked)
            : base(navigationContext, managementOfChangeDetail, "Links", false)
        {
            _vesId = vesId;
            _taskIds = taskIds;
            _vesName = vesName;
            _canUnlinkLinks = canUnlinkLinks;
            _canAddLinks = canAddLinks;
            _isVesselConfigEPermitChecked = isVesselConfigEPermitChecked;

            // The token string, trailing space included, must equal the one used in the Unregister
            // call in Cleanup; any string message sent with an equal token runs RefreshLinkLists.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "RefreshSummaryLinksCollection ", RefreshLinkLists);

            // Runs synchronously here, so by the time the constructor returns all five collections
            // exist and have had Refresh called on them.
            Refresh();
        }

        #region Private Methods

        /// <summary>
        /// Adds new guid to local collection when task of new JSA, work order or defect is created from 'create new task'
        /// after creation of the Moc.
        /// This will allow the new task to appear in its respective quick search when user tries to link task to the Moc.
        /// </summary>
        /// <param name="newTaskId">Newly added Task Id</param>
        private void RefreshLinkLists(string newTaskId)
        {
            // A blank id adds nothing but still falls through to the rebuild below.
            if (!string.IsNullOrWhiteSpace(newTaskId))
            {
                // A null list is replaced with a new one; the collections built earlier with the
                // null value are discarded and rebuilt below.
                if (_taskIds == null)
                {
                    _taskIds = new List<MOCLinksDetail>();
                }
                // Duplicates are skipped by SourceId. With SourceIds A and B, a message carrying C
                // appends C, while a message carrying A leaves the list as it is; a new entry
                // carries only SourceId.
                if (!_taskIds.Any())
                {
                    _taskIds.Add(new MOCLinksDetail() { SourceId = newTaskId });
                }
                else if (_taskIds.Any() && !_taskIds.Select(x => x.SourceId).Contains(newTaskId))
                {
                    _taskIds.Add(new MOCLinksDetail() { SourceId = newTaskId });
                }
            }

            // The collections are cleaned up and nulled so InitializeLinks recreates them from the
            // updated list. Expanders are left alone, so their titles keep their earlier counts
            // until UpdateSectionTitle runs again.
            CleanupItems();
            Refresh();
        }

        /// <summary>
        /// Performs refresh of link groups
        /// </summary>
        private void Refresh()
        {
            // Expanders are created first so that counts raised by the collections have titles to
            // land on; InitializeLinks must precede RefreshLinks, which dereferences every
            // collection.
            InitializeExpanders();
            InitializeLinks();
            RefreshLinks();
        }

        /// <summary>
        /// Performs refresh of link groups
        /// </summary>
        private void RefreshLinks()
        {
            // Calls all five collections with no null check, so it throws a NullReferenceException
            // if InitializeLinks has not created them.
            DefectList.Refresh();
            JSAList.Refresh();
            WorkOrderList.Refresh();
            RequisitionList.Refresh();
            PermitsList.Refresh();
        }

        /// <summary>
        /// Initialize Link groups
        /// </summary>
        private void InitializeLinks()
        {
            // Each collection is built only when its field is null, so after the first Refresh
            // only a prior CleanupItems causes recreation. Every collection receives the record's
            // ModId and NameOfChange, which requires ManagementOfChangeDetail to be set.
            if (_defectList == null)
            {
                // RaiseExternalChanges wires the collection back to UpdateSectionTitle so the
                // header counts are recomputed when it reports a change.
                DefectList = new MOCDefectLinksCollection(NavigationContext,
                                                          ManagementOfChangeDetail.ModId,
                                                          _vesId,
                                                          _vesName,
                                                          _taskIds,
                                                          ManagementOfChangeDetail.NameOfChange,
                                                          _canAddLinks,
                                                          _canUnlinkLinks) { RaiseExternalChanges = UpdateSectionTitle };
            }
            if (_requisitionList == null)
            {
                RequisitionList = new MOCRequisitionLinksCollection(NavigationContext,
                                                                    ManagementOfChangeDetail.ModId,
                                                                    _vesId,
                                                                    _vesName,
                                                                    _taskIds,
                                                                    ManagementOfChangeDetail.NameOfChange,
                                                                    _canAddLinks,
                                                                    _canUnlinkLinks) { RaiseExternalChanges = UpdateSectionTitle };
            }
            if (_workOrderList == null)
            {
                WorkOrderList = new MOCWorkOrderLinksCollection(NavigationContext,
                                                                ManagementOfChangeDetail.ModId,
                                                                _vesId,
                                                                _vesName,
                                                                _taskIds,
                                                                ManagementOfChangeDetail.NameOfChange,
                                                                _canAddLinks,
                                                                _canUnlinkLinks) { RaiseExternalChanges = UpdateSectionTitle };
            }
            if (_jsaList == null)
            {
                JSAList = new MOCJsaLinksCollection(NavigationContext,
                                                    ManagementOfChangeDetail.ModId,
                                                    _vesId,
                                                    _vesName,
                                                    _taskIds,
                                                    ManagementOfChangeDetail.NameOfChange,
                                                    _canAddLinks,
                                                    _canUnlinkLinks) { RaiseExternalChanges = UpdateSectionTitle };
            }

            if (_permitsList == null)
            {
                // Unlike the other four, the permit collection also receives the vessel's e-permit
                // configuration flag.
                PermitsList = new MOCPermitLinksCollection(NavigationContext,
                                                           ManagementOfChangeDetail.ModId,
                                                           _vesId,
                                                           _vesName,
                                                           _taskIds,
                                                           ManagementOfChangeDetail.NameOfChange,
                                                           _canAddLinks,
                                                           _canUnlinkLinks,
                                                           _isVesselConfigEPermitChecked) { RaiseExternalChanges = UpdateSectionTitle };
            }
        }

        /// <summary>
        /// Initialize Expanders
        /// </summary>
        private void InitializeExpanders()
        {
            // The fields are assigned directly rather than through the property setters; each
            // expander starts expanded with a zero count in its title.
            if (_jsaExpander == null)
            {
                _jsaExpander = new ExpanderHeaderDetailsViewModel
                {
                    Title = "JSA (0)",
                    IsExpanded = true
                };
            }
            if (_requisitionExpander == null)
            {
                _requisitionExpander = new ExpanderHeaderDetailsViewModel
                {
                    Title = "Requisition (0)",
                    IsExpanded = true
                };
            }
            if (_defectExpander == null)
            {
                _defectExpander = new ExpanderHeaderDetailsViewModel
                {
                    Title = "Defect Manager (0)",
                    IsExpanded = true
                };
            }
            if (_workOrderExpander == null)
            {
                _workOrderExpander = new ExpanderHeaderDetailsViewModel
                {
                    Title = "Work Order (0)",
                    IsExpanded = true
                };
            }
            if (_permitExpander == null)
            {
                _permitExpander = new ExpanderHeaderDetailsViewModel
                {
                    Title = "Permit (0)",
                    IsExpanded = true
                };
            }
        }

        /// <summary>
        /// Updates the Links Header count and the Expander Header counts
        /// </summary>
        private void UpdateSectionTitle()
        {
            // Sums linked items across all groups. For example, JSA with 2 of 3 items linked and
            // Defect with 1 of 4 gives "JSA (2)", "Defect Manager (1)" and "Links (3)".
            int linkCount = 0;
            // A group that is null or empty is skipped, so its expander keeps whatever title it
            // last had and adds nothing to the total.
            if (JSAList != null && JSAList.Any())
            {
                // Only items whose IsLink is true are counted; other items in the collection are
                // excluded from both the group and the section total.
                int count = JSAList.Where(x => x.IsLink).Count();
                linkCount += count;
                UpdateExpanderTitle(count, JsaExpander, "JSA ({0})");
            }

            if (DefectList != null && DefectList.Any())
            {
                int count = DefectList.Where(x => x.IsLink).Count();
                linkCount += count;
                UpdateExpanderTitle(count, DefectExpander, "Defect Manager ({0})");
            }

            if (RequisitionList != null && RequisitionList.Any())
            {
                int count = RequisitionList.Where(x => x.IsLink).Count();
                linkCount += count;
                UpdateExpanderTitle(count, RequisitionExpander, "Requisition ({0})");
            }

            if (WorkOrderList != null && WorkOrderList.Any())
            {
                int count = WorkOrderList.Where(x => x.IsLink).Count();
                linkCount += count;
                UpdateExpanderTitle(count, WorkOrderExpander, "Work Order ({0})");
            }
            if (PermitsList != null && PermitsList.Any())
            {
                int count = PermitsList.Where(x => x.IsLink).Count();
                linkCount += count;
                UpdateExpanderTitle(count, PermitExpander, "Permit ({0})");
            }

            // Set on every call, giving "Links (0)" when every group was skipped.
            SectionTitle = String.Format("Links ({0})", linkCount);
        }

        /// <summary>
        /// Updates The Expanders Titles
        /// </summary>
        /// <param name="count">Number of links</param>
        /// <param name="expander">Expander (Link Group)</param>
        /// <param name="titleString">Expander Title</param>
        private void UpdateExpanderTitle(int count, ExpanderHeaderDetailsViewModel expander, string titleString)
        {
            // A null expander is ignored; titleString needs a {0} placeholder for the count to
            // appear.
            if (expander != null)
            {
                expander.Title = String.Format(titleString, count);
            }
        }

        /// <summary>
        /// Calls Cleanup on Items
        /// </summary>
        private void CleanupItems()
        {
            // Only the link collections are released here; the expanders survive so that
            // RefreshLinkLists can reuse them.
            if (JSAList != null)
            {
                JSAList.Cleanup();
                JSAList = null;
            }
            if (DefectList != null)
            {
                DefectList.Cleanup();
                DefectList = null;
            }
            if (RequisitionList != null)
            {
                RequisitionList.Cleanup();
                RequisitionList = null;
            }
            if (WorkOrderList != null)
            {
                WorkOrderList.Cleanup();
                WorkOrderList = null;
            }
            if (PermitsList != null)
            {
                PermitsList.Cleanup();
                PermitsList = null;
            }
        }

        #endregion

        /// <summary>
        /// Performs Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering first stops a late message from rebuilding collections while they are
            // being torn down; the token and handler must equal those passed to Register.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, "RefreshSummaryLinksCollection ", RefreshLinkLists);

            CleanupItems();
            // Expanders are released after the collections, and the base class cleans up last.
            if (JsaExpander != null)
            {
                JsaExpander.Cleanup();
                JsaExpander = null;
            }
            if (WorkOrderExpander != null)
            {
                WorkOrderExpander.Cleanup();
                WorkOrderExpander = null;
            }
            if (RequisitionExpander != null)
            {
                RequisitionExpander.Cleanup();
                RequisitionExpander = null;
            }
            if (DefectExpander != null)
            {
                DefectExpander.Cleanup();
                DefectExpander = null;
            }
            if (PermitExpander != null)
            {
                PermitExpander.Cleanup();
                PermitExpander = null;
            }
            base.Cleanup();
        }
    }
}
