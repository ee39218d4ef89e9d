using System;
using System.Reflection;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;
using Xunit;

[assembly: ExtensionApplication(typeof(Tests.Teigha004.RuntimeTests.PlugIn))]
[assembly: CommandClass(typeof(Tests.Teigha004.RuntimeTests))]

namespace Tests.Teigha004
{
    public class RuntimeTests
    {
        public class PlugIn : IExtensionApplication
        {
            public static bool Initialized;
            public void Initialize() => Initialized = true;
            public void Terminate() => Initialized = false;
        }

        [Fact]
        public void WrapperOwnsItsNativeObjectUntilDisposed()
        {
            var interval = Interval.Unbounded;
            Assert.True(interval.AutoDelete);
            Assert.False(interval.IsDisposed);
            Assert.NotEqual(interval, Interval.Unbounded);

            var view = (Interval)DisposableWrapper.Create(typeof(Interval), interval.UnmanagedObject, false);
            Assert.Equal(interval, view);
            Assert.False(view.AutoDelete);

            interval.Dispose();
            interval.Dispose();
            Assert.True(interval.IsDisposed);
            Assert.NotEqual(interval, view);
        }

        [Fact]
        public void HostFindsThePlugInAndCommandClassesByAttribute()
        {
            var assembly = typeof(RuntimeTests).Assembly;
            var entry = assembly.GetCustomAttribute<ExtensionApplicationAttribute>().Type;
            ((IExtensionApplication)Activator.CreateInstance(entry)).Initialize();

            Assert.True(PlugIn.Initialized);
            Assert.Contains(assembly.GetCustomAttributes<CommandClassAttribute>(), a => a.Type == typeof(RuntimeTests));
        }

        [Fact]
        public unsafe void ViewportDrawAsksTheNativeDrawWhetherAnIdIsValid()
        {
            using (var draw = new Teigha.GraphicsInterface.ImpViewportDraw((IntPtr)Module1.odrxCreateObject("OdGiViewportDraw"), true))
                Assert.False(draw.IsValidId(new IntPtr(1)));
        }

        [Fact]
        public unsafe void ColourAndTransparencyValues()
        {
            var color = new EntityColor { m_RGBM = 0xC2FF8010 };
            Assert.Equal(new byte[] { 255, 128, 16 }, new[] { color.Red, color.Green, color.Blue });
            uint native = 0;
            new EntityColor { m_RGBM = 0xC3000007 }.toOdCmEntityColor((OdCmEntityColor*)&native);
            Assert.Equal(0xC3000007u, native);

            var a = new Transparency { mWhole = 0x020000FF };
            var b = new Transparency { mWhole = 0x020000FF };
            Assert.True(a == b);
            Assert.False(a != b);
            Assert.Equal("(33554687)", a.ToString());
        }
    }
}
