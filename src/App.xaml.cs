/*
 * Application class for the WPF program; it adds nothing to the Application defaults.
 */
namespace LoadOnDemandWPFProblem
{
    using System.Windows;
    public partial class App : Application
    {
        public App()
        {
        }
    }
}
