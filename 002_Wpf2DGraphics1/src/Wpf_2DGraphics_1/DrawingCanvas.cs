using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Wpf_2DGraphics_1
{
    /// <summary>
    /// A panel that hosts DrawingVisual children; GetVisual finds the one under a point.
    /// </summary>
    public class DrawingCanvas : Panel
    {
        List<Visual> visuals = new List<Visual>();

        public DrawingCanvas()
        {
            // A background makes the empty area take mouse clicks too.
            Background = Brushes.Transparent;
        }

        protected override int VisualChildrenCount
        {
            get { return visuals.Count; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return visuals[index];
        }

        public void AddVisual(Visual visual)
        {
            visuals.Add(visual);
            AddVisualChild(visual);
        }

        public void RemoveVisual(Visual visual)
        {
            visuals.Remove(visual);
            RemoveVisualChild(visual);
        }

        public DrawingVisual GetVisual(Point point)
        {
            HitTestResult result = VisualTreeHelper.HitTest(this, point);
            return result == null ? null : result.VisualHit as DrawingVisual;
        }
    }
}
