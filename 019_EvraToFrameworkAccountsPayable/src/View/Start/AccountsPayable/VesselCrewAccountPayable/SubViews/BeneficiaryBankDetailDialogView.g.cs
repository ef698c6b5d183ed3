#pragma warning disable 1591

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using Telerik.Windows.Controls;
    using EvraTo.Framework.Resource.Controls;
    
    
    /// <summary>
    /// BeneficiaryBankDetailDialogView
    /// </summary>
    public partial class BeneficiaryBankDetailDialogView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        #line 15 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal Telerik.Windows.Controls.RadBusyIndicator BusyIndicatorMain;
        
        #line default
        #line hidden
        
        
        #line 22 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxAccountDetails;
        
        #line default
        #line hidden
        
        
        #line 28 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlDescription;
        
        #line default
        #line hidden
        
        
        #line 34 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBoxDescription;
        
        #line default
        #line hidden
        
        
        #line 40 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlAccountNumber;
        
        #line default
        #line hidden
        
        
        #line 45 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBoxAccountNumber;
        
        #line default
        #line hidden
        
        
        #line 52 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlBankCodeType1;
        
        #line default
        #line hidden
        
        
        #line 57 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBoxBankCodeType1;
        
        #line default
        #line hidden
        
        
        #line 62 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBoxBankCodeType1No;
        
        #line default
        #line hidden
        
        
        #line 68 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlBankCodeType2;
        
        #line default
        #line hidden
        
        
        #line 73 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBoxBankCodeType2;
        
        #line default
        #line hidden
        
        
        #line 78 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBoxBankCodeTyp2No;
        
        #line default
        #line hidden
        
        
        #line 83 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCurrency;
        
        #line default
        #line hidden
        
        
        #line 88 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockCurrency;
        
        #line default
        #line hidden
        
        
        #line 95 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxBankDetails;
        
        #line default
        #line hidden
        
        
        #line 101 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCountry;
        
        #line default
        #line hidden
        
        
        #line 108 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBoxCountry;
        
        #line default
        #line hidden
        
        
        #line 115 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlBankName;
        
        #line default
        #line hidden
        
        
        #line 123 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBoxBankName;
        
        #line default
        #line hidden
        
        
        #line 130 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlBankBranch;
        
        #line default
        #line hidden
        
        
        #line 138 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBoxBankBranch;
        
        #line default
        #line hidden
        
        
        #line 145 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlBankAddress;
        
        #line default
        #line hidden
        
        
        #line 153 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockBankAddress;
        
        #line default
        #line hidden
        
        
        #line 159 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlBankCity;
        
        #line default
        #line hidden
        
        
        #line 167 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBoxBankCity;
        
        #line default
        #line hidden
        
        
        #line 175 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
        internal System.Windows.Controls.TextBlock TextBoxPostalCode;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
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
            System.Uri resourceLocater = new System.Uri("/EvraTo.Framework.AccountsPayable;component/view/start/accountspayable/vessel" +
                    "crewaccountpayable/subviews/beneficiarybankdetaildialogview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\..\View\Start\AccountsPayable\VesselCrewAccountPayable\SubViews\BeneficiaryBankDetailDialogView.xaml"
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
            this.BusyIndicatorMain = ((Telerik.Windows.Controls.RadBusyIndicator)(target));
            return;
            case 2:
            this.GroupBoxAccountDetails = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 3:
            this.LabelControlDescription = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 4:
            this.TextBoxDescription = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.LabelControlAccountNumber = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 6:
            this.TextBoxAccountNumber = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 7:
            this.LabelControlBankCodeType1 = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 8:
            this.TextBoxBankCodeType1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 9:
            this.TextBoxBankCodeType1No = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 10:
            this.LabelControlBankCodeType2 = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 11:
            this.TextBoxBankCodeType2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 12:
            this.TextBoxBankCodeTyp2No = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 13:
            this.LabelControlCurrency = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 14:
            this.TextBlockCurrency = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 15:
            this.GroupBoxBankDetails = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 16:
            this.LabelControlCountry = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 17:
            this.TextBoxCountry = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 18:
            this.LabelControlBankName = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 19:
            this.TextBoxBankName = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 20:
            this.LabelControlBankBranch = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 21:
            this.TextBoxBankBranch = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 22:
            this.LabelControlBankAddress = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 23:
            this.TextBlockBankAddress = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 24:
            this.LabelControlBankCity = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 25:
            this.TextBoxBankCity = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 26:
            this.TextBoxPostalCode = ((System.Windows.Controls.TextBlock)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
