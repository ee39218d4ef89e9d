using System;
using System.Linq;
using Teigha.DatabaseServices;
using Teigha.Export_Import;
using Teigha.LayerManager;
using Teigha.Runtime;
using Teigha.UserIO;
using Xunit;

namespace Tests.Teigha004
{
    public class UserIOTests
    {
        [Fact]
        public void MessageAndKeywordsAreSplitWithTheirDefault()
        {
            var options = new PromptEntityOptions("Select object [Line/Circle/eXit] <Circle>: ", "Line Circle Exit");

            Assert.Equal("Select object", options.Message);
            Assert.Equal(new[] { "Line", "Circle", "eXit" }, options.Keywords.Cast<Keyword>().Select(k => k.LocalName));
            Assert.Equal("Exit", options.Keywords[2].GlobalName);
            Assert.Same(options.Keywords[1], options.Keywords.Default);
            Assert.True(options.AppendKeywordsToMessage);

            var plain = new PromptEntityOptions("Pick a point", "");
            Assert.Equal("Pick a point", plain.Message);
            Assert.Equal(0, plain.Keywords.Count);
            Assert.Null(plain.Keywords.Default);

            Assert.Throws<ArgumentException>(() => new PromptEntityOptions("Choose [A/B]", "A"));
            Assert.Throws<ArgumentException>(() => new PromptEntityOptions("x").Keywords.Default = new PromptEntityOptions("y [Z]", "").Keywords[0]);
        }

        [Fact]
        public void KeywordAndAngleOptionsKeepTheirMessage()
        {
            var side = new PromptKeywordOptions("Pick side [Left/Right/Both] <Both>", "Left Right Both");

            Assert.Equal("Pick side", side.Message);
            Assert.Equal(3, side.Keywords.Count);
            Assert.Equal("Both", side.Keywords.Default.GlobalName);
            Assert.Equal("Angle", new PromptAngleOptions("Angle").Message);
        }

        [Fact]
        public unsafe void NativeKeywordListsAreReadOnly()
        {
            fixed (char* list = "Yes No _ Y N")
            {
                var keywords = new KeywordCollection(list);

                Assert.Equal(new[] { "Y", "N" }, keywords.Cast<Keyword>().Select(k => k.GlobalName));
                Assert.Equal("Yes", keywords[0].LocalName);
                Assert.True(keywords.IsReadOnly && keywords[0].IsReadOnly);
                Assert.Throws<InvalidOperationException>(() => keywords[0].DisplayName = "Maybe");
                Assert.Throws<InvalidOperationException>(() => keywords.Add("Maybe"));
            }

            var open = new KeywordCollection();
            open.Add("All");
            open[0].IsReadOnly = true;
            Assert.Throws<InvalidOperationException>(() => open[0].IsReadOnly = true);
        }

        [Fact]
        public void PromptEditorsGuardTheirSettings()
        {
            var entity = new PromptEntityOptions("Select a dimension");
            Assert.Throws<InvalidOperationException>(() => entity.AddAllowedClass(typeof(AlignedDimension), true));
            entity.SetRejectMessage("Not a dimension");
            entity.AddAllowedClass(typeof(AlignedDimension), true);
            entity.RemoveAllowedClass(typeof(AlignedDimension));
            entity.AddAllowedClass(typeof(string), false); // wraps no native class: ignored

            var point = new PromptPointOptions("Base point");
            point.UseBasePoint = true;
            point.BasePoint = new Teigha.Geometry.Point3d(1, 2, 3);
            Assert.True(point.UseBasePoint);

            var text = new PromptStringOptions("Name") { DefaultValue = "A1" };
            Assert.False(text.UseDefaultValue);
            Assert.Equal("A1", text.DefaultValue);
        }

        [Fact]
        public unsafe void DwfPagesAndExportParams()
        {
            var pages = new DwfPageDataCollection();
            var first = new DWFPageData((IntPtr)Module1.odrxCreateObject("DwfPageData"), true);
            var second = new DWFPageData((IntPtr)Module1.odrxCreateObject("DwfPageData"), true);
            pages.Add(first);
            pages.Insert(0, second);

            Assert.Equal(1, pages.IndexOf(first));
            Assert.Equal(new[] { second, first }, pages.Cast<DWFPageData>());
            pages.Remove(second);
            Assert.False(pages.Contains(second));
            Assert.Throws<InvalidCastException>(() => ((System.Collections.IList)pages).Add("page"));

            using (var db = Database.Create((IntPtr)Module1.odDbCreateDatabase(), true))
            using (var parameters = new mDwfExportParams())
            {
                parameters.Database = db;
                using (var read = parameters.Database)
                    Assert.Equal(db, read);
                using (var transaction = db.TransactionManager.StartTransaction())
                    Assert.Equal(1, db.TransactionManager.NumberOfActiveTransactions);
            }
        }

        [Fact]
        public unsafe void LayerGroupsAndFilterTrees()
        {
            using (var group = (LayerGroup)RXObject.Create((IntPtr)Module1.odrxCreateObject("AcLyLayerGroup"), true))
            {
                var layer = new ObjectId((IntPtr)7);
                group.LayerIds.Add(layer);
                group.LayerIds.Add(layer);
                group.LayerIds.Add(new ObjectId((IntPtr)9));

                Assert.Equal(2, group.LayerIds.Count);
                Assert.True(group.LayerIds.Contains(layer));
                group.LayerIds.Remove(layer);
                Assert.Equal(new[] { new ObjectId((IntPtr)9) }, group.LayerIds.Cast<ObjectId>());

                var tree = new LayerFilterTree(group, null);
                Assert.Same(group, tree.Root);
                Assert.Null(tree.Current);
            }
        }
    }
}
