extern alias app;
using System;
using System.IO;
using app::Teigha.Windows.Data;
using Xunit;

namespace Tests.Teigha010
{
    // The API log setting is process-wide: 010's other test classes, which log through it, share this collection so they never run beside it.
    [Collection("FXCORE_API_LOG")]
    public class LoggingTests
    {
        [Fact]
        public void CallsAreLoggedOnlyWhileTheSettingNamesAFile()
        {
            string file = Path.GetTempFileName();
            var items = new DataItemCollection();
            try
            {
                items.Clear();
                Assert.Equal("", File.ReadAllText(file));

                Environment.SetEnvironmentVariable("FXCORE_API_LOG", file);
                items.Clear();
                Assert.Contains("ePublic eArguments Teigha::Windows::Data::DataItemCollection::Clear() DataItemCollection.h:131", File.ReadAllText(file));
            }
            finally
            {
                Environment.SetEnvironmentVariable("FXCORE_API_LOG", null);
                File.Delete(file);
            }
        }
    }
}
