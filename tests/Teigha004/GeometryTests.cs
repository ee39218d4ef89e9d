using System;
using Teigha.Geometry;
using Xunit;

namespace Tests.Teigha004
{
    public class GeometryTests
    {
        [Fact]
        public void VectorArithmeticAndEqualityWithinTolerance()
        {
            var a = new Vector3d(3, 0, 0);
            var b = new Vector3d(0, 4, 0);

            Assert.Equal(5.0, (a + b).Length);
            Assert.Equal(new Vector3d(6, 8, 0), (a + b) * 2);
            Assert.Equal(new Vector3d(1.5, 0, 0), a / 2);
            Assert.Equal(new Vector3d(3, -4, 0), a - b);
            Assert.True(a.IsEqualTo(new Vector3d(3 + 1e-12, 0, 0)));
            Assert.False(a.IsEqualTo(new Vector3d(3.001, 0, 0)));
            Assert.True(a.IsEqualTo(new Vector3d(3.001, 0, 0), new Tolerance(0.01, 0.01)));
            Assert.Equal(5.0, new Point3d(1, 1, 1).DistanceTo(new Point3d(4, 5, 1)));
            Assert.Equal(new Vector3d(3, 4, 0), new Point3d(4, 5, 1) - new Point3d(1, 1, 1));
            Assert.Equal(1.5 * Math.PI, new Vector2d(0, -2).Angle, 12);
            Assert.True(new Point2d(1, 2) == new Point2d(1, 2 + 1e-12));
        }

        [Fact]
        public void VectorProjectsOntoPlaneAlongDirection()
        {
            var v = new Vector3d(1, 2, 3);

            Assert.Equal(new Vector3d(1, 2, 0), v.ProjectTo(Vector3d.ZAxis, Vector3d.ZAxis));
            Assert.Equal(new Vector3d(-2, 2, 0), v.ProjectTo(Vector3d.ZAxis, new Vector3d(1, 0, 1)));
        }

        [Fact]
        public void MatrixTransformsVectorWithoutTranslation()
        {
            // rotation by 90 degrees about z, with a translation that a vector ignores
            var m = new Matrix3d(new double[] { 0, -1, 0, 10, 1, 0, 0, 20, 0, 0, 1, 30, 0, 0, 0, 1 });

            Assert.Equal(Vector3d.YAxis, m * Vector3d.XAxis);
            Assert.Equal(new Vector3d(-2, 1, 5), Vector3d.XAxis.Add(new Vector3d(0, 2, 5)).TransformBy(m));
        }

        [Fact]
        public void ScalesMultiplyAndCompare()
        {
            var s = new Scale2d(2, 3) * new Scale2d(4, 5);

            Assert.Equal(new Scale2d(8, 15), s);
            Assert.Equal(new Scale2d(16, 30), s.MultiplyBy(2));
            Assert.False(s.IsProportional());
            Assert.True(new Scale2d(2, 2).IsProportional());
        }

        [Fact]
        public void KnotsKeepOrderMultiplicityAndRange()
        {
            using (var knots = new KnotCollection())
            {
                foreach (var k in new[] { 0.0, 0.0, 1.0, 3.0 })
                    knots.Add(k);
                knots.Insert(2, 0.5);
                knots.Insert(9, 7.0); // out of range: ignored

                Assert.Equal(new[] { 0.0, 0.0, 0.5, 1.0, 3.0 }, Values(knots));
                Assert.Equal(2, knots.GetMultiplicityAt(0));
                Assert.True(knots.Contains(0.5));
                Assert.True(knots.IsOn(2.0));
                Assert.False(knots.IsOn(3.5));

                knots.Reverse();
                Assert.Equal(new[] { 0.0, 2.0, 2.5, 3.0, 3.0 }, Values(knots));

                knots.SetRange(0, 1);
                Assert.Equal(new[] { 0.0, 2 / 3.0, 2.5 / 3, 1.0, 1.0 }, Values(knots));

                knots.RemoveAt(0);
                Assert.Equal(4, knots.Count);
                Assert.Throws<ArgumentOutOfRangeException>(() => knots.RemoveAt(4));
                Assert.Throws<ArgumentOutOfRangeException>(() => ((System.Collections.IList)knots)[-1]);
            }
        }

        [Fact]
        public void KnotIntervalIsTheSpanHoldingTheParameter()
        {
            using (var knots = new KnotCollection())
            {
                foreach (var k in new[] { 0.0, 0.0, 0.0, 1.0, 2.0, 2.0, 2.0 })
                    knots.Add(k);

                Assert.Equal(2, knots.GetInterval(3, 0.5, out _));
                Assert.Equal(3, knots.GetInterval(3, 1.0, out _));
                Assert.Equal(3, knots.GetInterval(3, 2.0, out _)); // the end belongs to the last span
            }
        }

        private static double[] Values(KnotCollection knots)
        {
            var values = new double[knots.Count];
            knots.CopyTo(values, 0);
            return values;
        }

        [Fact]
        public void ControlPointsAndWeightsCompareWithinTolerance()
        {
            using (var a = new Point3dCollection())
            using (var b = new Point3dCollection())
            {
                a.Add(new Point3d(0, 0, 0));
                a.Add(new Point3d(1, 2, 3));
                b.Add(new Point3d(0, 0, 0));
                b.Add(new Point3d(1, 2, 3.001));

                Assert.False(Point3dCollection.IsEqualTo(a, b, Tolerance.Global));
                Assert.True(Point3dCollection.IsEqualTo(a, b, new Tolerance(0.01, 0.01)));
                Assert.Equal(1, a.IndexOf(new Point3d(1, 2, 3)));

                a.Remove(new Point3d(0, 0, 0));
                Assert.Equal(new Point3d(1, 2, 3), a[0]);
                Assert.Throws<ArgumentOutOfRangeException>(() => a[1]);
            }

            var w1 = new DoubleCollection();
            var w2 = new DoubleCollection();
            w1.Add(1.0);
            w2.Add(1.05);
            Assert.True(DoubleCollection.IsEqualTo(w1, w2, 0.1));
            Assert.False(DoubleCollection.IsEqualTo(w1, w2, 0.01));
        }

        [Fact]
        public unsafe void NativeIntegerArraysReadThroughTheirView()
        {
            int* native = stackalloc int[] { 4, 5, 6 };
            var view = new ReadOnlyIntegerCollectionOnUnmanagedStorage(native, 3);
            Assert.Equal(3, view.Count);
            Assert.Equal(new[] { 4, 5, 6 }, view.ToArray());
            Assert.Equal(5, view[1]);
            var copy = new int[4];
            view.CopyTo(copy, 1);
            Assert.Equal(new[] { 0, 4, 5, 6 }, copy);
            Assert.Throws<NotSupportedException>(() => view.Add(7));

            view.Dispose();
            Assert.Empty(view.ToArray());
        }
    }
}
