using System.Windows;
using System.Windows.Controls;

namespace Wpf_Pages
{
    /// <summary>
    /// Interaction logic for Page2.xaml
    /// </summary>
    public partial class Page2 : Page
    {
        /// <summary>
        /// Only loads the markup; nothing here sets either text block.
        /// </summary>
        public Page2()
        {
            InitializeComponent();
        }
    }
}
