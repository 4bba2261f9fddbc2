#pragma warning disable 1591

namespace User_Control {
    
    
    /// <summary>
    /// App
    /// </summary>
    public class App : System.Windows.Application {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "3.0.0.0")]
        public void InitializeComponent() {
            
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "3.0.0.0")]
        [System.STAThreadAttribute()]
        public static void Main() {
            User_Control.App app = new User_Control.App();
            app.InitializeComponent();
            app.Run();
        }
    }
}

#pragma warning restore 1591
