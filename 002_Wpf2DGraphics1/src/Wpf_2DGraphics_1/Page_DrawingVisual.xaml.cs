/*
 * Handles mouse presses on the surface: if GetVisual finds a visual at the press point, that
 * visual goes to RemoveVisual; otherwise a new ellipse is drawn at that point and passed to
 * AddVisual.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Wpf_2DGraphics_1
{
    public partial class Page_DrawingVisual : Page
    {
        public Page_DrawingVisual()
        {
            InitializeComponent();
        }

        private void surface_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Point pt = e.GetPosition(this.surface);
            if (this.surface.GetVisual(pt) != null)
                this.surface.RemoveVisual(this.surface.GetVisual(pt));
            else
            {
                DrawingVisual dv = new DrawingVisual();
                DrawingContext dc = dv.RenderOpen();
                Pen pen = new Pen(Brushes.Red, 2.0);
                // Forty and twenty are radii around pt, so the ellipse spans 80 by 40 units.
                dc.DrawEllipse(Brushes.Gainsboro, pen, pt, 40, 20);
                // Closing the context stores the drawn content in the visual.
                dc.Close();
                this.surface.AddVisual(dv);
            }
        }
    }
}
