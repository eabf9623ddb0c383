#pragma warning disable 1591

namespace App.Licensing {
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public sealed class MainWindow : global::System.Windows.Window, global::System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Guards against loading the XAML twice; set on the first InitializeComponent call and
        /// again by Connect for unknown connection ids.
        /// </summary>
        private bool contentLoaded;
        /// <summary>
        /// MainWindow Constructor
        /// </summary>
        public MainWindow() {
            InitializeComponent();
            // The view model is static, so every instance of this window binds to the same shared
            // object.
            this.DataContext = vm;
            // Runs after InitializeComponent so the bindings already exist when Title changes.
            vm.Title = LicenseSettings.GetInstance().UserName;
        }
        
        /// <summary>
        /// Initialized once per type, before the first constructor runs, so the window never sees a
        /// null view model.
        /// </summary>
        private static MainViewModel vm = MainViewModel.GetInstance();
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (contentLoaded) {
                return;
            }
            contentLoaded = true;
            global::System.Uri resourceLocater = new global::System.Uri(StringTableReader.ReadString(1), global::System.UriKind.Relative);
            
            #line 1 "..\..\..\GUI\AboutWindow.xaml"
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            // Ids 2 and 3 are the two hyperlinks in the markup; both share one navigation handler.
            switch (connectionId )
            {
            case 2:
                
                #line 12 "..\..\..\GUI\AboutWindow.xaml"
                ((global::System.Windows.Documents.Hyperlink)(target)).RequestNavigate += new global::System.Windows.Navigation.RequestNavigateEventHandler(this.WebLink_RequestNavigate);
                
                #line default
                #line hidden
                return;
            case 3:
                
                #line 28 "..\..\..\GUI\AboutWindow.xaml"
                ((global::System.Windows.Documents.Hyperlink)(target)).RequestNavigate += new global::System.Windows.Navigation.RequestNavigateEventHandler(this.WebLink_RequestNavigate);
                
                #line default
                #line hidden
                return;
            }
            // Reached only for ids other than 2 and 3.
            this.contentLoaded = true;
        }
        
        private void WebLink_RequestNavigate(object sender, global::System.Windows.Navigation.RequestNavigateEventArgs e) {
            // The link is handed to the default browser.
            global::System.Diagnostics.Process.Start(new global::System.Diagnostics.ProcessStartInfo(e.Uri.AbsoluteUri));
            // Marks the event handled only when the stored flag is non-zero, otherwise WPF may
            // also try to navigate.
            e.Handled = EmbeddedDataReader.ReadInt32(4) != 0;
        }
    }
}
