using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Wpf_2D
{
    /// <summary>
    /// Draws n polylines into the grid it is given: polyline k is the base shape with Matrix
    /// applied k times. Redraws whenever n or the matrix changes.
    /// </summary>
    class PolylinesData
    {
        Grid grid;
        int count = 10;
        NotifyMatrix matrix = new NotifyMatrix ();

        public PolylinesData (Grid grid)
        {
            this.grid = grid;
            matrix.Matrix = new Matrix (0.9, 0, 0, 0.9, 0, 20);
            matrix.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "Matrix")
                    Draw ();
            };
            Draw ();
        }

        public int n
        {
            get { return count; }
            set
            {
                count = value;
                Draw ();
            }
        }

        public NotifyMatrix Matrix
        {
            get { return matrix; }
        }

        void Draw ()
        {
            grid.Children.Clear ();
            // Base shape: one period of a sine wave, 400 wide and 40 tall.
            Point[] points = new Point[41];
            for (int i = 0; i < points.Length; i++)
                points[i] = new Point (10 * i, 20 - 20 * Math.Sin (i * Math.PI / 20));
            for (int k = 0; k < count; k++)
            {
                grid.Children.Add (new Polyline { Points = new PointCollection (points), Stroke = Brushes.Blue });
                matrix.Matrix.Transform (points);
            }
        }
    }
}
