using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Xunit;

namespace Tests.Teigha004
{
    public class DatabaseTests
    {
        // The host hands the library native objects; these stand for that.
        private static unsafe T Native<T>(string nativeClass) where T : RXObject =>
            (T)RXObject.Create((IntPtr)Module1.odrxCreateObject(nativeClass), true);

        private static unsafe Database NewDatabase() => Database.Create((IntPtr)Module1.odDbCreateDatabase(), true);

        [Fact]
        public void SymbolNamesAndPaths()
        {
            Assert.Equal("Walls", SymbolUtilityServices.GetBlockNameFromInsertPathName("/plans/Walls.dwg"));
            Assert.Equal("Walls.DWG", SymbolUtilityServices.GetInsertPathNameFromBlockName("Walls"));
            Assert.Equal("Walls.DXF", SymbolUtilityServices.GetInsertPathNameFromBlockName("Walls.DXF"));
            Assert.Equal("", SymbolUtilityServices.GetPathNameFromSymbolName("Walls", "  "));
            Assert.Equal("a.b", SymbolUtilityServices.GetSymbolNameFromPathName("/x/a.b.c", "*"));
            Assert.Equal("Site|Walls", SymbolUtilityServices.MakeDependentName("Site", "Walls"));
            Assert.Equal("LAYER 1", SymbolUtilityServices.PreValidateSymbolName("  Layer 1 ", false));
            Assert.Equal("Layer 1", SymbolUtilityServices.PreValidateSymbolName("  Layer 1 ", true));
            Assert.True(SymbolUtilityServices.IsBlockLayoutName("*Paper_Space0"));
            Assert.False(SymbolUtilityServices.IsBlockLayoutName("*Model_Space"));
        }

        [Fact]
        public void DimensionTextPrefixSuffixAndZeroSuppression()
        {
            using (var dim = Native<AlignedDimension>("AcDbAlignedDimension"))
            {
                dim.Suffix = " mm";
                Assert.Equal("<> mm", dim.Dimpost);
                dim.Prefix = "Ø";
                Assert.Equal("Ø<> mm", dim.Dimpost);
                Assert.Equal("Ø", dim.Prefix);
                Assert.Equal(" mm", dim.Suffix);

                dim.AlternatePrefix = "[";
                Assert.Equal("[<>", dim.Dimapost);
                Assert.Equal("[", dim.AlternatePrefix);
                dim.AlternateSuffix = "]";
                Assert.Equal("[<>]", dim.Dimapost);

                // code 0: zero feet and inches both suppressed
                Assert.True(dim.SuppressZeroFeet && dim.SuppressZeroInches);
                dim.SuppressZeroInches = false;
                Assert.Equal(3, dim.Dimzin & 3);
                dim.SuppressZeroFeet = false;
                Assert.Equal(1, dim.Dimzin & 3);
                dim.SuppressZeroInches = true;
                Assert.Equal(2, dim.Dimzin & 3);
                dim.SuppressLeadingZeros = true;
                Assert.Equal(6, dim.Dimzin);
                Assert.True(dim.SuppressZeroInches && !dim.SuppressZeroFeet && dim.SuppressLeadingZeros);
            }
        }

        [Fact]
        public void SummaryInfoIsBuiltWithCustomProperties()
        {
            var builder = new DatabaseSummaryInfoBuilder { Title = "Plan", Author = "Ann" };
            builder.CustomPropertyTable.Add("Client", "Acme");
#pragma warning disable 618
            builder.CustomProperties.Add("Phase", "2");
#pragma warning restore 618
            var info = builder.ToDatabaseSummaryInfo();
            var copy = new DatabaseSummaryInfoBuilder(info);

            Assert.Equal("Plan", copy.Title);
            Assert.Equal("Ann", copy.Author);
            Assert.Equal("Acme", copy.CustomPropertyTable["Client"]);
            Assert.Equal("2", copy.CustomPropertyTable["phase"]);
            Assert.Equal("2", new DatabaseSummaryInfoBuilder(builder.ToDatabaseSummaryInfo()).CustomPropertyTable["phase"]);
        }

        [Fact]
        public void DatabaseEventsReachTheirHandlers()
        {
            var db = NewDatabase();
            int destroyed = 0;
            EventHandler counted = (s, e) => { Assert.Same(db, s); destroyed++; };
            EventHandler removed = (s, e) => destroyed += 100;
            db.DatabaseToBeDestroyed += counted;
            db.DatabaseToBeDestroyed += removed;
            db.DatabaseToBeDestroyed -= removed;

            db.Dispose();

            Assert.Equal(1, destroyed);
            Assert.True(db.IsDisposed);
        }

        [Fact]
        public void TransactionsNestAndEndInnermostFirst()
        {
            using (var db = NewDatabase())
            {
                var tm = db.TransactionManager;
                Assert.Null(tm.TopTransaction);
                using (var outer = tm.StartTransaction())
                {
                    var inner = db.TransactionManager.StartTransaction();
                    Assert.Equal(2, tm.NumberOfActiveTransactions);
                    Assert.True(tm.TopTransaction == inner);
                    Assert.True(inner.TransactionManager.TopTransaction == inner);

                    var e = Assert.Throws<Teigha.Runtime.Exception>(() => outer.Commit());
                    Assert.Equal(ErrorStatus.NotTopTransaction, e.ErrorStatus);

                    inner.Abort();
                    Assert.True(tm.TopTransaction == outer);
                    inner.Dispose();
                    outer.Commit();
                }
                Assert.Equal(0, tm.NumberOfActiveTransactions);
                Assert.Throws<Teigha.Runtime.Exception>(() => tm.GetObject(ObjectId.Null, OpenMode.ForRead));

                using (var dropped = tm.StartTransaction()) { }
                Assert.Equal(0, tm.NumberOfActiveTransactions);
            }
        }

        [Fact]
        public void OpenCloseTransactionOpensObjectsDirectly()
        {
            using (var db = NewDatabase())
            using (var dict = Native<DBDictionary>("AcDbDictionary"))
            using (var dim = Native<AlignedDimension>("AcDbAlignedDimension"))
            {
                dim.Suffix = " mm";
                var id = dict.SetAt("dim", dim);
                using (var tr = db.TransactionManager.StartOpenCloseTransaction())
                {
                    Assert.Equal("<> mm", ((Dimension)tr.GetObject(id, OpenMode.ForRead)).Dimpost);
                    tr.Commit();
                }
            }
        }

        [Fact]
        public void DictionaryEntriesAreSortedAndOpenedByTheirIds()
        {
            using (var db = NewDatabase())
            using (var dict = Native<DBDictionary>("AcDbDictionary"))
            using (var b = Native<DBDictionary>("AcDbDictionary"))
            using (var a = Native<DBDictionary>("AcDbDictionary"))
            {
                var idB = dict.SetAt("beta", b);
                dict.SetAt("Alpha", a);
                dict["gamma"] = Native<DBDictionary>("AcDbDictionary");

                Assert.Equal(3, dict.Count);
                Assert.True(dict.Contains("ALPHA"));
                Assert.Equal(idB, dict.GetAt("BETA"));

                var keys = new ArrayList();
                foreach (DBDictionaryEntry entry in dict)
                    keys.Add(entry.Key);
                Assert.Equal(new[] { "Alpha", "beta", "gamma" }, keys.ToArray());

                dict.Remove("beta");
                Assert.False(dict.Contains("beta"));
                var missing = Assert.Throws<Teigha.Runtime.Exception>(() => dict.GetAt("beta"));
                Assert.Equal(ErrorStatus.KeyNotFound, missing.ErrorStatus);
                Assert.Throws<InvalidOperationException>(() => dict.GetEnumerator().Key);

                using (var tr = db.TransactionManager.StartTransaction())
                {
                    var opened = tr.GetObject(idB, OpenMode.ForRead);
                    Assert.IsType<DBDictionary>(opened);
                    Assert.Equal(idB, opened.ObjectId);
                    Assert.Throws<Teigha.Runtime.Exception>(() => tr.GetObject(ObjectId.Null, OpenMode.ForRead));
                    tr.Commit();
                }
            }
        }

        [Fact]
        public void CellRangesCompareByTheirBounds()
        {
            var cell = CellRange.Create(null, 2, 3, 2, 3);
            var range = CellRange.Create(null, 1, 2, 3, 4);

            Assert.True(cell.IsSingleCell);
            Assert.False(range.IsSingleCell);
            Assert.False(range.IsNull);
            Assert.True(CellRange.Create(null, -1, -1, -1, -1).IsNull);
            Assert.True(range == CellRange.Create(null, 1, 2, 3, 4));
            Assert.False(range == cell);
            Assert.Equal(1020304, range.GetHashCode());
        }

        [Fact]
        public void LayerStateEventsKeepTheirHandlers()
        {
            using (var manager = Native<LayerStateManager>("OdDbLayerStateManager"))
            {
                LayerStateEventHandler created = (s, e) => { };
                LayerStateEventHandler other = (s, e) => { };
                manager.LayerStateCreated += created;
                manager.LayerStateCreated += other;
                manager.LayerStateCreated -= created;
                Assert.Equal(new Delegate[] { other }, manager.m_pLayerStateCreated.GetInvocationList());
                manager.LayerStateCreated -= other;
                manager.LayerStateCreated -= other;
                Assert.Null(manager.m_pLayerStateCreated);
            }
        }

        private sealed class CountingOverrule : ObjectOverrule
        {
            public unsafe CountingOverrule() : base((IntPtr)Module1.odrxCreateObject("OdDbObjectOverrule"), true) { }
            public override void SetExtensionDictionaryEntryFilter(string entryName) { }
            public override void SetNoFilter() { }
            public override void SetXDataFilter(string registeredApplicationName) { }
            public override void SetCustomFilter() { }
        }

        [Fact]
        public void OverrulesAreRegisteredPerClass()
        {
            using (var cls = Native<RXClass>("OdRxClass"))
            using (var other = Native<RXClass>("OdRxClass"))
            using (var subject = Native<DBDictionary>("AcDbDictionary"))
            using (var overrule = new CountingOverrule())
            {
                Overrule.AddOverrule(cls, overrule, true);
                Assert.True(Overrule.HasOverrule(subject, cls));
                Assert.False(Overrule.HasOverrule(subject, other));
                Overrule.RemoveOverrule(cls, overrule);
                Assert.False(Overrule.HasOverrule(subject, cls));
                Assert.Equal(ErrorStatus.KeyNotFound,
                    Assert.Throws<Teigha.Runtime.Exception>(() => Overrule.RemoveOverrule(cls, overrule)).ErrorStatus);
                Assert.Throws<ArgumentNullException>(() => Overrule.AddOverrule(null, overrule, true));
                Overrule.Overruling = true;
                Assert.True(Overrule.Overruling);
            }
        }

        [Fact]
        public unsafe void HostRegistersFontFilesAndFindsFiles()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fonts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                foreach (var name in new[] { "a.ttf", "b.otf", "c.ttc", "d.txt" })
                    File.WriteAllText(Path.Combine(dir, name), "");
                using (var host = new ImpHostApplicationServices((IntPtr)Module1.odrxCreateObject("OdDbHostAppServices"), true))
                {
                    Assert.Equal(3, host.RegisterTrueTypeFonts(new System.Collections.Generic.List<string> { dir }));
                    Assert.Throws<DirectoryNotFoundException>(() => host.RegisterTrueTypeFonts(new System.Collections.Generic.List<string> { dir + "-missing" }));
                    Assert.Equal(Path.Combine(dir, "d.txt"), host.FindFile(Path.Combine(dir, "d.txt"), null, default(FindFileHint)));
                    Assert.Null(host.FindFile("no-such-file.shx", null, default(FindFileHint)));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void LineWeightsAndUnitsConvertToAndFromText()
        {
            var weights = new LineWeightConverter();
            Assert.Equal("0.35", weights.ConvertTo(null, CultureInfo.InvariantCulture, LineWeight.LineWeight035, typeof(string)));
            Assert.Equal("ByLayer", weights.ConvertTo(null, new CultureInfo("en-US"), LineWeight.ByLayer, typeof(string)));
            Assert.Equal("0.35", weights.ConvertTo(null, new CultureInfo("en-US"), LineWeight.LineWeight035, typeof(string)));
            Assert.Equal(LineWeight.LineWeight211, weights.ConvertFrom(null, CultureInfo.InvariantCulture, "2.11"));
            Assert.Throws<FormatException>(() => weights.ConvertFrom(null, CultureInfo.InvariantCulture, "7"));

            var units = new UnitsConverter();
            Assert.Equal("Millimeters", units.ConvertTo(null, CultureInfo.InvariantCulture, UnitsValue.Millimeters, typeof(string)));
            Assert.Equal(UnitsValue.Feet, units.ConvertFrom(null, CultureInfo.InvariantCulture, "FEET"));
        }
    }
}
