#pragma warning disable 1591

namespace EvraTo.Framework.Purchasing.View.Start.CreateRequisition {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;
    using EvraTo.Framework.Resource.Controls;
    
    
    /// <summary>
    /// CreateRequisitionSummaryView
    /// </summary>
    public class CreateRequisitionSummaryView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        #line 137 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockUnitPrice;
        
        #line default
        #line hidden
        
        #line 138 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockExtimatedCost;
        
        #line default
        #line hidden
        
        #line 416 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockRequisitionTitle;
        
        #line default
        #line hidden
        
        #line 428 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlVessel;
        
        #line default
        #line hidden
        
        #line 430 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.StackPanel StackPanelVessel;
        
        #line default
        #line hidden
        
        #line 438 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockCoyId;
        
        #line default
        #line hidden
        
        #line 446 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockVesselNameSplitter;
        
        #line default
        #line hidden
        
        #line 454 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockVessel;
        
        #line default
        #line hidden
        
        #line 471 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlAccountCode;
        
        #line default
        #line hidden
        
        #line 473 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.StackPanel StackPanelAccountCode;
        
        #line default
        #line hidden
        
        #line 481 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockAccountCode;
        
        #line default
        #line hidden
        
        #line 489 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockAccountCodeSplitter;
        
        #line default
        #line hidden
        
        #line 498 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockAccountCodeDescription;
        
        #line default
        #line hidden
        
        #line 515 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlOrderType;
        
        #line default
        #line hidden
        
        #line 523 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockOrderType;
        
        #line default
        #line hidden
        
        #line 535 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlRequiredForDryDock;
        
        #line default
        #line hidden
        
        #line 543 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockRequiredForDryDock;
        
        #line default
        #line hidden
        
        #line 559 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlRequestedDeliveryDate;
        
        #line default
        #line hidden
        
        #line 567 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockRequestedDeliveryDate;
        
        #line default
        #line hidden
        
        #line 583 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlRequestedDeliveryPort;
        
        #line default
        #line hidden
        
        #line 585 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.StackPanel StackPanelRequestedDeliveryPort;
        
        #line default
        #line hidden
        
        #line 594 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockCountryCode;
        
        #line default
        #line hidden
        
        #line 602 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockRequestedDeliveryPortSplitter;
        
        #line default
        #line hidden
        
        #line 610 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockPortName;
        
        #line default
        #line hidden
        
        #line 626 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlHazardousMaterialSelected;
        
        #line default
        #line hidden
        
        #line 634 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockHazardousMaterialSelected;
        
        #line default
        #line hidden
        
        #line 648 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlSparePartType;
        
        #line default
        #line hidden
        
        #line 656 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockSparePartType;
        
        #line default
        #line hidden
        
        #line 672 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlPriority;
        
        #line default
        #line hidden
        
        #line 680 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockPriority;
        
        #line default
        #line hidden
        
        #line 696 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlProject;
        
        #line default
        #line hidden
        
        #line 704 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockProject;
        
        #line default
        #line hidden
        
        #line 748 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView GridViewOrderLines;
        
        #line default
        #line hidden
        
        #line 749 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnOrderSequence;
        
        #line default
        #line hidden
        
        #line 765 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockEstCost;
        
        #line default
        #line hidden
        
        #line 849 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnNotes;
        
        #line default
        #line hidden
        
        #line 908 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnPartName;
        
        #line default
        #line hidden
        
        #line 940 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnMakersReference;
        
        #line default
        #line hidden
        
        #line 972 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnDrawingPosition;
        
        #line default
        #line hidden
        
        #line 1004 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnUnitOfMeasurement;
        
        #line default
        #line hidden
        
        #line 1011 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockHeaderUnitOfMeasurement;
        
        #line default
        #line hidden
        
        #line 1036 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnRecommendedQuantity;
        
        #line default
        #line hidden
        
        #line 1044 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockHeaderRecommendedQuantity;
        
        #line default
        #line hidden
        
        #line 1070 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnRemainingOnBoard;
        
        #line default
        #line hidden
        
        #line 1074 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockHeaderRemainingOnBoard;
        
        #line default
        #line hidden
        
        #line 1099 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridViewNumericColumn GridViewNumericColumnQuantityRequested;
        
        #line default
        #line hidden
        
        #line 1103 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockHeaderQuantityRequested;
        
        #line default
        #line hidden
        
        #line 1130 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnPendingOrders;
        
        #line default
        #line hidden
        
        #line 1157 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnLastPurchaseCost;
        
        #line default
        #line hidden
        
        #line 1185 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnEstimatedPrice;
        
        #line default
        #line hidden
        
        #line 1203 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockEstimatedPrice;
        
        #line default
        #line hidden
        
        #line 1216 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockExculdingOrderLine;
        
        #line default
        #line hidden
        
        #line 1244 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView GridViewCatalogueSpareList;
        
        #line default
        #line hidden
        
        #line 1245 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnEst;
        
        #line default
        #line hidden
        
        #line 1261 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockSpareEstCost;
        
        #line default
        #line hidden
        
        #line 1313 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnSelectedComponentName;
        
        #line default
        #line hidden
        
        #line 1349 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnSelectedCatPartName;
        
        #line default
        #line hidden
        
        #line 1385 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnSelectedMakerReferenceNumber;
        
        #line default
        #line hidden
        
        #line 1421 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnSelectedCatDrawingPosition;
        
        #line default
        #line hidden
        
        #line 1457 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataSelectedColumnUnit;
        
        #line default
        #line hidden
        
        #line 1464 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockSelectedUnitOfMeasurement;
        
        #line default
        #line hidden
        
        #line 1493 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridViewNumericColumn GridViewNumericColumnSelectedQuantityRequested;
        
        #line default
        #line hidden
        
        #line 1499 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockSelectedHeaderQuantityRequested;
        
        #line default
        #line hidden
        
        #line 1526 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataSelectedColumnUnitPrice;
        
        #line default
        #line hidden
        
        #line 1536 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockSelectedHeaderUnitPrice;
        
        #line default
        #line hidden
        
        #line 1565 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnSummaryEstimatedPrice;
        
        #line default
        #line hidden
        
        #line 1581 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockHeaderEstimatedCost;
        
        #line default
        #line hidden
        
        #line 1596 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockCatalogueEstimatedPrice;
        
        #line default
        #line hidden
        
        #line 1623 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockCatalogueExculdingOrderLine;
        
        #line default
        #line hidden
        
        #line 1672 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
        internal System.Windows.Controls.TextBox TextBoxCreateRequisitionNotes;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public CreateRequisitionSummaryView() {
            InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/EvraTo.Framework.Purchasing;component/view/start/createrequisition/createrequ" +
                    "isitionsummaryview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\View\Start\CreateRequisition\CreateRequisitionSummaryView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.TextBlockUnitPrice = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 2:
            this.TextBlockExtimatedCost = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 3:
            this.TextBlockRequisitionTitle = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 4:
            this.LabelControlVessel = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 5:
            this.StackPanelVessel = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 6:
            this.TextBlockCoyId = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 7:
            this.TextBlockVesselNameSplitter = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 8:
            this.TextBlockVessel = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 9:
            this.LabelControlAccountCode = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 10:
            this.StackPanelAccountCode = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 11:
            this.TextBlockAccountCode = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 12:
            this.TextBlockAccountCodeSplitter = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 13:
            this.TextBlockAccountCodeDescription = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 14:
            this.LabelControlOrderType = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 15:
            this.TextBlockOrderType = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 16:
            this.LabelControlRequiredForDryDock = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 17:
            this.TextBlockRequiredForDryDock = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 18:
            this.LabelControlRequestedDeliveryDate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 19:
            this.TextBlockRequestedDeliveryDate = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 20:
            this.LabelControlRequestedDeliveryPort = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 21:
            this.StackPanelRequestedDeliveryPort = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 22:
            this.TextBlockCountryCode = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 23:
            this.TextBlockRequestedDeliveryPortSplitter = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 24:
            this.TextBlockPortName = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 25:
            this.LabelControlHazardousMaterialSelected = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 26:
            this.TextBlockHazardousMaterialSelected = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 27:
            this.LabelControlSparePartType = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 28:
            this.TextBlockSparePartType = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 29:
            this.LabelControlPriority = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 30:
            this.TextBlockPriority = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 31:
            this.LabelControlProject = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 32:
            this.TextBlockProject = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 33:
            this.GridViewOrderLines = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 34:
            this.GridViewDataColumnOrderSequence = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 35:
            this.TextBlockEstCost = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 36:
            this.GridViewDataColumnNotes = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 37:
            this.GridViewDataColumnPartName = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 38:
            this.GridViewDataColumnMakersReference = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 39:
            this.GridViewDataColumnDrawingPosition = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 40:
            this.GridViewDataColumnUnitOfMeasurement = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 41:
            this.TextBlockHeaderUnitOfMeasurement = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 42:
            this.GridViewDataColumnRecommendedQuantity = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 43:
            this.TextBlockHeaderRecommendedQuantity = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 44:
            this.GridViewDataColumnRemainingOnBoard = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 45:
            this.TextBlockHeaderRemainingOnBoard = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 46:
            this.GridViewNumericColumnQuantityRequested = ((EvraTo.Framework.Resource.Controls.VGridViewNumericColumn)(target));
            return;
            case 47:
            this.TextBlockHeaderQuantityRequested = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 48:
            this.GridViewDataColumnPendingOrders = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 49:
            this.GridViewDataColumnLastPurchaseCost = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 50:
            this.GridViewDataColumnEstimatedPrice = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 51:
            this.TextBlockEstimatedPrice = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 52:
            this.TextBlockExculdingOrderLine = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 53:
            this.GridViewCatalogueSpareList = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 54:
            this.GridViewDataColumnEst = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 55:
            this.TextBlockSpareEstCost = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 56:
            this.GridViewDataColumnSelectedComponentName = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 57:
            this.GridViewDataColumnSelectedCatPartName = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 58:
            this.GridViewDataColumnSelectedMakerReferenceNumber = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 59:
            this.GridViewDataColumnSelectedCatDrawingPosition = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 60:
            this.GridViewDataSelectedColumnUnit = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 61:
            this.TextBlockSelectedUnitOfMeasurement = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 62:
            this.GridViewNumericColumnSelectedQuantityRequested = ((EvraTo.Framework.Resource.Controls.VGridViewNumericColumn)(target));
            return;
            case 63:
            this.TextBlockSelectedHeaderQuantityRequested = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 64:
            this.GridViewDataSelectedColumnUnitPrice = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 65:
            this.TextBlockSelectedHeaderUnitPrice = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 66:
            this.GridViewDataColumnSummaryEstimatedPrice = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 67:
            this.TextBlockHeaderEstimatedCost = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 68:
            this.TextBlockCatalogueEstimatedPrice = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 69:
            this.TextBlockCatalogueExculdingOrderLine = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 70:
            this.TextBoxCreateRequisitionNotes = ((System.Windows.Controls.TextBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
