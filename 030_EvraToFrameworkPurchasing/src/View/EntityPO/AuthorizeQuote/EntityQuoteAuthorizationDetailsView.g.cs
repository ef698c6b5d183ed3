#pragma warning disable 1591

namespace EvraTo.Framework.Purchasing.View.EntityPO.AuthorizeQuote {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;
    using Telerik.Windows.Controls;
    
    
    /// <summary>
    /// EntityQuoteAuthorizationDetailsView
    /// </summary>
    public class EntityQuoteAuthorizationDetailsView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Grid GridRoot;
        
        internal System.Windows.Controls.Grid GridDetails;

        internal System.Windows.Controls.TextBlock TextBlockImportant;

        internal System.Windows.Controls.TextBlock TextBlockImportantMessage;

        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlOrderName;

        internal System.Windows.Controls.TextBox TextBlockOrderName;

        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlAccountCode;

        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlAccountCode;

        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnForLookupAccountCode;

        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnForLookupAccountDescription;

        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlSupplierName;

        internal System.Windows.Controls.TextBlock TextBlockSupplierName;

        internal EvraTo.Framework.Resource.Controls.VCallOut CallOutCompanyDetails;

        internal System.Windows.Shapes.Path PathSupplierInformationGeometry;

        internal EvraTo.Framework.Resource.Controls.LabelControl SupplierAddress;

        internal System.Windows.Controls.TextBlock TextBlockAddress;

        internal System.Windows.Controls.TextBlock TextBlockTown;

        internal System.Windows.Controls.TextBlock TextBlockState;

        internal System.Windows.Controls.TextBlock TextBlockPostalCode;

        internal System.Windows.Controls.StackPanel StackPanelCountry;

        internal System.Windows.Controls.TextBlock TextBlockCountry;
        
        internal System.Windows.Controls.Image ImageCountry;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlExWorkDays;
        
        internal System.Windows.Controls.TextBlock TextBlockExWorkDays;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlAllItemsQuoted;
        
        internal System.Windows.Controls.TextBlock TextBlockAllItemsQuoted;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlItemsNotQuoted;
        
        internal System.Windows.Controls.Button ButtonSelectNotesCommand;
        
        internal System.Windows.Controls.TextBlock TextBlockFullItemsNotQuoted;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlIsProformaRequested;

        internal System.Windows.Controls.TextBlock TextBlockIsProformaRequested;

        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlSupplierQuoteAmount;

        internal System.Windows.Controls.TextBlock TextBlockSupplierQuotedAmount;

        internal System.Windows.Controls.GroupBox GroupBoxApplicableAuxCodes;

        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlEntityVessel;

        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlEntityVessel;

        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnEntityVesselCoyId;

        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnEntityVesselType;

        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlDepartment;

        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlDepartment;

        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlEmployee;

        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlEmployee;

        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlProject;

        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlProject;

        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlGroup;

        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlGroup;

        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlExpenseAux;

        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlExpenseAux;

        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlAux7;

        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlAux7;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlAux8;
        
        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlAux8;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlAux9;
        
        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlGeneral3Aux;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlHfmC1;
        
        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlHfmC1;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlHfmC3;
        
        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlHfmc3;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlOrderAccrual;
        
        internal System.Windows.Controls.TextBlock TextBlockOrderQuoteAmount;
        
        internal System.Windows.Controls.TextBlock TextBlockOrderAccrual;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlFreightAccrual;
        
        internal System.Windows.Controls.TextBlock TextBlockOrderQuoteFreight;
        
        internal System.Windows.Controls.TextBlock TextBlockFreightAccrual;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlProjectedAccrual;
        
        internal System.Windows.Controls.TextBlock TextBlockCurrency;
        
        internal System.Windows.Controls.TextBlock TextBlockProjectedAccrualForSupplier;
        
        internal System.Windows.Controls.TextBlock TextBlockProjectedAccrualForJustification;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCommitmentCost;
        
        internal System.Windows.Controls.TextBlock TextBlockProjectedCommitmentCost;
        
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlGrandTotal;
        
        internal System.Windows.Controls.TextBlock TextBlockProjectedGrandTotal;
        
        private bool _contentLoaded;

        public EntityQuoteAuthorizationDetailsView() {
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
            System.Uri resourceLocater = new System.Uri("/EvraTo.Framework.Purchasing;component/view/entitypo/authorizequote/entityqu" +
                    "oteauthorizationdetailsview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\View\EntityPO\AuthorizeQuote\EntityQuoteAuthorizationDetailsView.xaml"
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
            this.GridRoot = ((System.Windows.Controls.Grid)(target));
            return;
            case 2:
            this.GridDetails = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.TextBlockImportant = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 4:
            this.TextBlockImportantMessage = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.LabelControlOrderName = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 6:
            this.TextBlockOrderName = ((System.Windows.Controls.TextBox)(target));
            return;
            case 7:
            this.LabelControlAccountCode = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 8:
            this.LookupControlAccountCode = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 9:
            this.GridViewDataColumnForLookupAccountCode = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 10:
            this.GridViewDataColumnForLookupAccountDescription = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 11:
            this.LabelControlSupplierName = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 12:
            this.TextBlockSupplierName = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 13:
            this.CallOutCompanyDetails = ((EvraTo.Framework.Resource.Controls.VCallOut)(target));
            return;
            case 14:
            this.PathSupplierInformationGeometry = ((System.Windows.Shapes.Path)(target));
            return;
            case 15:
            this.SupplierAddress = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 16:
            this.TextBlockAddress = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 17:
            this.TextBlockTown = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 18:
            this.TextBlockState = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 19:
            this.TextBlockPostalCode = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 20:
            this.StackPanelCountry = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 21:
            this.TextBlockCountry = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 22:
            this.ImageCountry = ((System.Windows.Controls.Image)(target));
            return;
            case 23:
            this.LabelControlExWorkDays = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 24:
            this.TextBlockExWorkDays = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 25:
            this.LabelControlAllItemsQuoted = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 26:
            this.TextBlockAllItemsQuoted = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 27:
            this.LabelControlItemsNotQuoted = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 28:
            this.ButtonSelectNotesCommand = ((System.Windows.Controls.Button)(target));
            return;
            case 29:
            this.TextBlockFullItemsNotQuoted = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 30:
            this.LabelControlIsProformaRequested = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 31:
            this.TextBlockIsProformaRequested = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 32:
            this.LabelControlSupplierQuoteAmount = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 33:
            this.TextBlockSupplierQuotedAmount = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 34:
            this.GroupBoxApplicableAuxCodes = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 35:
            this.LabelControlEntityVessel = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 36:
            this.LookupControlEntityVessel = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 37:
            this.GridViewDataColumnEntityVesselCoyId = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 38:
            this.GridViewDataColumnEntityVesselType = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 39:
            this.LabelControlDepartment = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 40:
            this.LookupControlDepartment = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 41:
            this.LabelControlEmployee = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 42:
            this.LookupControlEmployee = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 43:
            this.LabelControlProject = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 44:
            this.LookupControlProject = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 45:
            this.LabelControlGroup = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 46:
            this.LookupControlGroup = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 47:
            this.LabelControlExpenseAux = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 48:
            this.LookupControlExpenseAux = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 49:
            this.LabelControlAux7 = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 50:
            this.LookupControlAux7 = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 51:
            this.LabelControlAux8 = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 52:
            this.LookupControlAux8 = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 53:
            this.LabelControlAux9 = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 54:
            this.LookupControlGeneral3Aux = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 55:
            this.LabelControlHfmC1 = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 56:
            this.LookupControlHfmC1 = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 57:
            this.LabelControlHfmC3 = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 58:
            this.LookupControlHfmc3 = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 59:
            this.LabelControlOrderAccrual = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 60:
            this.TextBlockOrderQuoteAmount = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 61:
            this.TextBlockOrderAccrual = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 62:
            this.LabelControlFreightAccrual = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 63:
            this.TextBlockOrderQuoteFreight = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 64:
            this.TextBlockFreightAccrual = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 65:
            this.LabelControlProjectedAccrual = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 66:
            this.TextBlockCurrency = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 67:
            this.TextBlockProjectedAccrualForSupplier = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 68:
            this.TextBlockProjectedAccrualForJustification = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 69:
            this.LabelControlCommitmentCost = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 70:
            this.TextBlockProjectedCommitmentCost = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 71:
            this.LabelControlGrandTotal = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 72:
            this.TextBlockProjectedGrandTotal = ((System.Windows.Controls.TextBlock)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
