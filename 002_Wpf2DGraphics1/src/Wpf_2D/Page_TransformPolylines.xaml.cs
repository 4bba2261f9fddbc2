/*
 * Builds a PolylinesData over grid2 once the page has loaded and sets it as the DataContext, where
 * bindings and Window1's matrix tab find it.
 */
using System.Windows.Controls;

namespace Wpf_2D
{
    public partial class Page_Polylines : Page
    {
        PolylinesData polylines;
		
        public Page_Polylines()
        {
            InitializeComponent ();
        }
        
        void Page_Loaded (object sender, System.Windows.RoutedEventArgs e)
        {
            polylines = new PolylinesData (grid2);
            this.DataContext = polylines;
        }
	}
}
