extern alias app;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using app::Teigha.Customization;
using app::Teigha.GraphicsSystem;
using app::Teigha.PlottingServices;
using app::Teigha.Windows;
using app::Teigha.Windows.Data;
using Teigha.DatabaseServices;
using Xunit;

namespace Tests.Teigha010
{
    [Collection("FXCORE_API_LOG")]
    public class WindowsTests
    {
        [Fact]
        public void AClickReachesTheMenuItemOfItsId()
        {
            var extension = new ContextMenuExtension { Title = "Tools" };
            var group = new MenuItem();
            var first = new MenuItem();
            var second = new MenuItem();
            group.MenuItems.Add(first);
            group.MenuItems.Add(second);
            extension.MenuItems.Add(group);
            var clicked = new List<object>();
            first.Click += (s, e) => clicked.Add("first");
            second.Click += (s, e) => clicked.Add(s);
            extension.Popup += (s, e) => clicked.Add("popup");

            extension.MenuExtensionPopup();
            foreach (MenuItem item in extension.MenuItems)
                item.OnCommand(second.m_id);
            group.OnCommand(first.m_id + 100);

            Assert.NotEqual(first.m_id, second.m_id);
            Assert.Equal(new object[] { "popup", second }, clicked);
        }

        [Fact]
        public void AliasesGoBeforeTheirNeighbourAndAreReplacedInPlace()
        {
            var aliases = new AliasCollection();
            aliases.Add("L");
            aliases.Add("C");
            aliases.Add("CO", "C");
            aliases.Add("X", "missing");
            aliases.Replace("CP", "CO");
            aliases.Replace("Z", "missing");
            aliases.Remove(-1);

            Assert.Equal(new[] { "L", "CP", "C" }, aliases.Cast<string>());
        }

        [Fact]
        public void AcceleratorChangesMarkTheirMenuGroupModified()
        {
            var group = new MenuGroup();
            var accelerators = new AcceleratorCollection(group);
            // The host loads the first accelerator; a copy is the plug-in's own.
            var loaded = (MenuAccelerator)FormatterServices.GetUninitializedObject(typeof(MenuAccelerator));
            var copy = new MenuAccelerator(loaded, group);
            var other = new MenuAccelerator(loaded, group, 1);

            accelerators.Add(copy);
            Assert.True(group.IsModified);
            accelerators.Add(other);
            accelerators.Replace(copy, loaded);
            Assert.Equal(new[] { loaded, other }, accelerators.Cast<MenuAccelerator>());
            accelerators.Remove(other);
            Assert.Throws<ArgumentException>(() => accelerators.Remove(other));
            var copied = new MenuAccelerator[1];
            accelerators.CopyTo(copied, 0);
            Assert.Equal(new[] { loaded }, copied);
            Assert.Equal(1, accelerators.Count);
        }

        [Fact]
        public void DataItemCollectionsReportEachChange()
        {
            var items = new DataItemCollection();
            var changes = new List<string>();
            items.CollectionChanged += (s, e) => changes.Add(e.Action + " " + e.NewStartingIndex + " " + e.OldStartingIndex);
            items.ItemsChanged += (s, e) => changes.Add("items " + e.Items.Count);
            var a = new NewDataItem();
            var b = new NewDataItem();

            items.Add(a);
            items.Insert(0, b);
            items[1] = b;
            Assert.True(items.Remove(a) == false && items.Remove(b));
            items.Clear();

            Assert.Equal(new[] { "Add 0 -1", "items 1", "Add 0 -1", "items 2", "Replace 1 1", "Remove -1 0", "items 1", "Reset -1 -1", "items 0" }, changes);
        }

        [Fact]
        public void DynamicObjectsShowOnlyTheirOwnTypesProperties()
        {
            var item = new NewDataItem { m_ObjectType = typeof(LayerTableRecord) };

            PropertyDescriptorCollection properties = item.GetProperties();
            Assert.Null(TypeDescriptor.GetComponentName(item));

            Assert.Equal(new[] { "Color", "LineWeight", "LinetypeObjectId", "PlotStyleNameId", "Transparency" }, properties.Cast<PropertyDescriptor>().Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal));
            Assert.All(properties.Cast<PropertyDescriptor>(), p => Assert.Equal(typeof(DynamicObjectBase), p.ComponentType));
        }

        [Fact]
        public void AKernelIsAcquiredOncePerDescriptorFor2dDrawing()
        {
            var drawing = new KernelDescriptor();
            drawing.addRequirement("unknown");
            Assert.Null(Manager.AcquireGraphicsKernel(drawing));
            drawing.addRequirement(KernelDescriptor.Drawing2D());
            GraphicsKernel kernel = Manager.AcquireGraphicsKernel(drawing);

            Assert.NotNull(kernel);
            Assert.Same(kernel, Manager.AcquireGraphicsKernel(drawing));
            Assert.Same(drawing, kernel.getKernelDescriptor());
            Assert.NotSame(kernel, Manager.AcquireGraphicsKernel(Descriptor(KernelDescriptor.Drawing2D())));
            Assert.Null(Manager.AcquireGraphicsKernel(Descriptor(KernelDescriptor.Drawing3D())));
        }

        private static KernelDescriptor Descriptor(string capability)
        {
            var descriptor = new KernelDescriptor();
            descriptor.addRequirement(capability);
            return descriptor;
        }

        [Fact]
        public void PlotEventsReachHandlersOnlyWhileSubscribed()
        {
            var plots = new PlotReactorManager();
            var seen = new List<string>();
            BeginPlotEventHandler begin = (s, e) => seen.Add("begin");
            plots.BeginPlot += begin;
            plots.EndPlot += (s, e) => seen.Add("end");
            Assert.True(PlotReactorManager.m_bReactorAdded);

            plots.raise_BeginPlot(plots, new BeginPlotEventArgs());
            plots.BeginPlot -= begin;
            plots.BeginPlot -= begin;
            plots.raise_BeginPlot(plots, new BeginPlotEventArgs());
            plots.raise_EndPlot(plots, new EndPlotEventArgs());

            Assert.Equal(new[] { "begin", "end" }, seen);
            Assert.False(PlotReactorManager.IsSubscribed(3));
            Assert.True(PlotReactorManager.IsSubscribed(6));
        }

        [Fact]
        public void PaletteSetsDockOnTheMainFramesAreas()
        {
            var palettes = new PaletteSet("Layers");
            Assert.Equal(DockSides.None, palettes.Dock);

            palettes.Dock = DockSides.Left | DockSides.Bottom;

            Assert.Equal(DockSides.Left | DockSides.Bottom, palettes.Dock);
            Assert.Equal(0, palettes.Count);
        }

        [Fact]
        public void LinetypeDialogOpensWithTheCallersLinetype()
        {
            var linetype = new ObjectId(new IntPtr(42));
            var dialog = new LinetypeDialog { Linetype = linetype };
            Assert.True(dialog.ShowModal());
            Assert.Equal(linetype, dialog.Linetype);
            Assert.False(new LinetypeDialog().ShowModal());
        }

        [Fact]
        public void RibbonItemsNotifyTheirChangedProperty()
        {
            // Only the base item loads here: the buttons derive from WPF types.
            var item = new RibbonItem();
            var changed = new List<string>();
            item.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            item.Text = "Grid";
            item.IsEnabled = false;
            item.Size = RibbonItemSize.Standard;
            item.Tag = "ignored";

            Assert.Equal(new[] { "Text", "IsEnabled", "Size", "Tag" }, changed);
            Assert.Null(item.Tag);
        }
    }
}
