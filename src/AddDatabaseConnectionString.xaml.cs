/*
 * A WPF user control whose constructor only loads the layout defined in its XAML markup.
 */
using System.Windows.Controls;

namespace ZalreBex
{
    public partial class AddDatabaseConnectionString : UserControl
    {
        public AddDatabaseConnectionString()
        {
            InitializeComponent();
        }
    }
}
