using System.Windows.Controls;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using PCCWPFBootstrapper;

namespace ZalreBex
{
    /// <summary>
    /// Displays a message to the user about why the setup is being blocked
    /// </summary>
    public partial class ShowEnvErrorControl : UserControl
    {
        /// <summary>
        /// Creates the page. The button comes from the XAML, but nothing in this class handles its
        /// clicks.
        /// </summary>
        public ShowEnvErrorControl()
        {
            // Builds the XAML tree. Until this runs, btnNext is still null.
            InitializeComponent();
        }
    }
}
