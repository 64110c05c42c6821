/*
 * Stand-in for Microsoft.VisualBasic.PowerPacks, which neither NuGet nor Mono serves, with only the
 * members that Consola's screens call. ShapeContainer is a control that holds shapes and draws
 * them; a LineShape is drawn as the line from (X1, Y1) to (X2, Y2), an OvalShape as the ellipse in
 * its Location and Size.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : UserControl
    {
        private readonly List<Shape> shapes = new List<Shape>();

        public List<Shape> Shapes { get { return shapes; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in shapes)
                shape.Dibujar(e.Graphics);
        }
    }

    public abstract class Shape
    {
        public string Name { get; set; }

        internal abstract void Dibujar(Graphics grafico);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        internal override void Dibujar(Graphics grafico)
        {
            grafico.DrawLine(Pens.Black, X1, Y1, X2, Y2);
        }
    }

    public class OvalShape : Shape
    {
        public Point Location { get; set; }
        public Size Size { get; set; }

        internal override void Dibujar(Graphics grafico)
        {
            grafico.DrawEllipse(Pens.Black, new Rectangle(Location, Size));
        }
    }
}
