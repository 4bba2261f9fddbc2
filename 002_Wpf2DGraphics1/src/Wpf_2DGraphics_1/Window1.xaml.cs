/*
 * Hosts a tab control: a button lists each tab's header and content as text, and focusing the
 * matrix tab rebuilds a text view of the matrix held by the Polylines page's data.
 */
using System.Windows;
using System.Windows.Controls;
using Wpf_2D;

namespace Wpf_2DGraphics_1
{
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent ();
        }

        private void button_TabItems_Click(object sender, RoutedEventArgs e)
        {
            string txt = "";
            // The foreach cast needs every item to be a TabItem, and each Header and Content must
            // be non-null for ToString.
            foreach (TabItem item in tabControl1.Items)
            {
                txt += item.Header.ToString() + "\n" + item.Content.ToString() + "\n\n";
            }
            textBox_all.Text = txt;            
        }

        private void TabItem_Matrix_GotFocus (object sender, RoutedEventArgs e)
        {
            // Shows the matrix of the Polylines page, once that page has loaded.
            grid_matrix.Children.Clear ();
            Page page = frame_polylines.Content as Page;
            if (page != null && page.DataContext is PolylinesData polylines)
                grid_matrix.Children.Add (new TextBlock { Text = polylines.Matrix.ToString () });
        }

    }
}
