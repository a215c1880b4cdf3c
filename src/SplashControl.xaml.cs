using System.Windows.Controls;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using PCCWPFBootstrapper;

namespace ZalreBex
{
    /// <summary>
    /// Very simple user control that is used to display a splash screen with info on it.
    /// </summary>
    public partial class SplashControl : UserControl
    {
        /// <summary>
        /// Creates the splash page. Its btnNext is declared in XAML and gets no handler here.
        /// </summary>
        public SplashControl()
        {
            // Loads the XAML layout. Touching btnNext before this call would hit null.
            InitializeComponent();
        }
    }
}
