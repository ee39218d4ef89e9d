using System;
using System.Threading.Tasks;
using Teigha.Geometry;

namespace Examples
{
    /// <summary>004_Teigha: geometry values, a transform and a knot vector, over the stand-in native library.</summary>
    internal static class Example004
    {
        public static Task Run()
        {
            var a = new Vector3d(3, 0, 0);
            var b = new Vector3d(0, 4, 0);
            Console.WriteLine("a + b = " + (a + b) + ", length " + (a + b).Length);
            Console.WriteLine("distance (1,1,1)-(4,5,1) = " + new Point3d(1, 1, 1).DistanceTo(new Point3d(4, 5, 1)));
            Console.WriteLine("angle of (0,-2) = " + new Vector2d(0, -2).Angle);

            var rotate = new Matrix3d(new double[] { 0, -1, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 });
            Console.WriteLine("x axis rotated 90 degrees about z = " + rotate * Vector3d.XAxis);
            Console.WriteLine("scale (2,3) * (4,5) = " + new Scale2d(2, 3) * new Scale2d(4, 5));

            using (var knots = new KnotCollection())
            {
                foreach (var k in new[] { 0.0, 0.0, 1.0, 4.0 })
                    knots.Add(k);
                knots.SetRange(0, 1);
                var values = new double[knots.Count];
                knots.CopyTo(values, 0);
                Console.WriteLine("knots mapped onto [0,1] = " + string.Join(", ", values));
            }
            return Task.CompletedTask;
        }
    }
}
