/*
 * Checks NotifyMatrix change notices: assigning a whole matrix announces all six elements in
 * order, and every change ends with "Matrix", the only name PolylinesData redraws on.
 */
using System.Collections.Generic;
using System.Windows.Media;
using Wpf_2D;
using Xunit;

public class NotifyMatrixTests
{
    [Fact]
    public void MatrixSetterCarriesAllSixElementsAndAnnouncesMatrix()
    {
        NotifyMatrix matrix = new NotifyMatrix();
        List<string> raised = new List<string>();
        matrix.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

        matrix.Matrix = new Matrix(1, 2, 3, 4, 5, 6);

        Assert.Equal(new Matrix(1, 2, 3, 4, 5, 6), matrix.Matrix);
        // "Matrix" is filtered out, so the test fixes the order of the element names without
        // fixing how often "Matrix" appears between them.
        Assert.Equal(new[] { "M11", "M12", "M21", "M22", "OffsetX", "OffsetY" },
            raised.FindAll(name => name != "Matrix"));
        // "Matrix" must come last, after all six element notices.
        Assert.Equal("Matrix", raised[raised.Count - 1]);
    }

    // The scale y and offset y sliders redraw only through "Matrix".
    [Fact]
    public void EverySingleElementAnnouncesMatrix()
    {
        NotifyMatrix matrix = new NotifyMatrix();
        List<string> raised = new List<string>();
        matrix.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

        matrix.M12 = 2;
        matrix.M21 = 3;
        matrix.M22 = 0.5;
        matrix.OffsetX = 5;
        matrix.OffsetY = 20;

        // Each element name must be followed directly by "Matrix".
        Assert.Equal(new[] { "M12", "Matrix", "M21", "Matrix", "M22", "Matrix", "OffsetX", "Matrix", "OffsetY", "Matrix" }, raised);
    }
}
