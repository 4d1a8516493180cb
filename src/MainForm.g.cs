namespace FakeForm {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Navigation;
    
    
    /// <summary>
    /// MainForm
    /// </summary>
    public partial class MainForm : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        #line 33 "..\..\MainForm.xaml"
        internal System.Windows.Controls.TextBlock FormTitle;
        
        #line default
        #line hidden
        
        
        #line 35 "..\..\MainForm.xaml"
        internal System.Windows.Controls.StackPanel FormQuestions;
        
        #line default
        #line hidden
        
        
        #line 38 "..\..\MainForm.xaml"
        internal System.Windows.Controls.Border AboutSlider;
        
        #line default
        #line hidden
        
        
        #line 50 "..\..\MainForm.xaml"
        internal System.Windows.Documents.Hyperlink SiteLink;
        
        #line default
        #line hidden
        
        
        #line 54 "..\..\MainForm.xaml"
        internal System.Windows.Controls.Primitives.ToggleButton About;
        
        #line default
        #line hidden
        
        
        #line 90 "..\..\MainForm.xaml"
        internal System.Windows.Controls.Button ResetForm;
        
        #line default
        #line hidden
        
        
        #line 91 "..\..\MainForm.xaml"
        internal System.Windows.Controls.Button CopyForm;
        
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
            System.Uri resourceLocater = new System.Uri("/FakeForm;component/mainform.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MainForm.xaml"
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
            this.FormTitle = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 2:
            this.FormQuestions = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 3:
            this.AboutSlider = ((System.Windows.Controls.Border)(target));
            return;
            case 4:
            this.SiteLink = ((System.Windows.Documents.Hyperlink)(target));
            
            #line 51 "..\..\MainForm.xaml"
            this.SiteLink.RequestNavigate += new System.Windows.Navigation.RequestNavigateEventHandler(this.SiteLink_RequestNavigate);
            
            #line default
            #line hidden
            return;
            case 5:
            this.About = ((System.Windows.Controls.Primitives.ToggleButton)(target));
            return;
            case 6:
            this.ResetForm = ((System.Windows.Controls.Button)(target));
            
            #line 90 "..\..\MainForm.xaml"
            this.ResetForm.Click += new System.Windows.RoutedEventHandler(this.ResetForm_Click);
            
            #line default
            #line hidden
            return;
            case 7:
            this.CopyForm = ((System.Windows.Controls.Button)(target));
            
            #line 91 "..\..\MainForm.xaml"
            this.CopyForm.Click += new System.Windows.RoutedEventHandler(this.CopyForm_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}
