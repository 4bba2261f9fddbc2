/*
 * Wraps a WPF Matrix so that each of its six elements can be bound and edited on its own, with
 * every change reported through PropertyChanged. Each element setter writes straight into the
 * private matrix field, then raises its own name and then "Matrix", so a listener on "Matrix"
 * hears any single edit. The Matrix setter copies a whole value through those six setters and adds
 * one more "Matrix" notice at the end. ToString gives a three-line text of the current values.
 */
using System.Windows.Media;
using System.ComponentModel;

namespace Wpf_2D
{
    class NotifyMatrix : INotifyPropertyChanged
    {
        /// <summary>
        /// Held as a field, not a property, so the setters can change one element of the struct in
        /// place; through a property getter they would change only a copy.
        /// </summary>
        Matrix matrix;
        
        public NotifyMatrix ()
        {
            // Starts as the identity: M11 and M22 are 1 and the other four elements are 0, so
            // points are left unchanged until something is set.
            matrix = Matrix.Identity;
        }
        
        public Matrix Matrix
        {
            get { return matrix; }
            set
            {
                // Set all of the Matrix properties because 
                // Matrix is a value type, not an instance
                M11 = value.M11;
                M12 = value.M12;
                M21 = value.M21;
                M22 = value.M22;
                OffsetX = value.OffsetX;
                OffsetY = value.OffsetY;
                
                // With a listener attached, one assignment to Matrix raises 13 notices: two from
                // each of the six element setters and this last one.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Matrix"));
            }
        }
        public double M11
        {
            get { return matrix.M11; }
            set 
            {
                matrix.M11 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("M11"));
                    // Every element also announces "Matrix", which the drawing listens for.
                    PropertyChanged(this, new PropertyChangedEventArgs("Matrix"));
                }
            }
        }
        
        public double M12
        {
            get { return matrix.M12; }
            set 
            { 
                matrix.M12 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("M12"));
                    PropertyChanged(this, new PropertyChangedEventArgs("Matrix"));
                }
            }
        }
        public double M21
        {
            get { return matrix.M21; }
            set 
            { 
                matrix.M21 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("M21"));
                    PropertyChanged(this, new PropertyChangedEventArgs("Matrix"));
                }
            }
        }
        public double M22
        {
            get { return matrix.M22; }
            set 
            { 
                matrix.M22 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("M22"));
                    PropertyChanged(this, new PropertyChangedEventArgs("Matrix"));
                }
            }
        }
        
        public double OffsetX
        {
            get { return matrix.OffsetX; }
            set 
            { 
                matrix.OffsetX = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("OffsetX"));
                    PropertyChanged(this, new PropertyChangedEventArgs("Matrix"));
                }
            }
        }
        public double OffsetY
        {
            get { return matrix.OffsetY; }
            set 
            { 
                matrix.OffsetY = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("OffsetY"));
                    PropertyChanged(this, new PropertyChangedEventArgs("Matrix"));
                }
            }
        }
        /// <summary>
        /// For the identity this yields "M11 = 1, M12 = 0", "M21 = 0, M22 = 1" and "OffsetX = 0,
        /// OffsetY = 0" on three lines, split by the \n breaks.
        /// </summary>
        public override string ToString()
        {
            return "M11 = " + matrix.M11 +
                ", M12 = " + matrix.M12 + 
                "\nM21 = " + matrix.M21 + 
                ", M22 = " + matrix.M22 +
                "\nOffsetX = " + matrix.OffsetX +
                ", OffsetY = " + matrix.OffsetY;
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }

}
