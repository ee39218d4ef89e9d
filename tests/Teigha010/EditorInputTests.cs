extern alias app;
using System;
using System.Linq;
using app::Teigha.EditorInput;
using Teigha.DatabaseServices;
using Keyword = Teigha.UserIO.Keyword;
using Xunit;

namespace Tests.Teigha010
{
    [Collection("FXCORE_API_LOG")]
    public class EditorInputTests
    {
        [Fact]
        public void PromptOptionsSplitKeywordsAndKeepTheirDefaults()
        {
            var keyword = new PromptKeywordOptions("Erase objects? [Yes/No] <No>: ", "Yes No");
            Assert.Equal("Erase objects?", keyword.Message);
            Assert.Equal(new[] { "Yes", "No" }, keyword.Keywords.Cast<Keyword>().Select(k => k.GlobalName));
            Assert.Same(keyword.Keywords[1], keyword.Keywords.Default);

            var point = new PromptPointOptions("Pick a point");
            Assert.Equal("Pick a point", point.Message);
            Assert.False(point.AllowNone);
            Assert.True(point.Keywords == null || point.Keywords.Count == 0);

            var distance = new PromptDistanceOptions("Distance", "");
            Assert.True(distance.AllowZero);
            Assert.True(distance.AllowNegative);
            distance.AllowZero = false;
            Assert.False(distance.AllowZero);
            Assert.True(distance.AllowNegative);

            var angle = new PromptAngleOptions("Angle");
            Assert.False(angle.UseDefaultValue);
            angle.DefaultValue = 30;
            Assert.True(angle.UseDefaultValue);
            angle.UseDefaultValue = false;
            Assert.False(angle.UseDefaultValue);

            var text = new PromptStringOptions("Name");
            text.DefaultValue = "A";
            Assert.True(text.UseDefaultValue);
            Assert.Throws<ArgumentException>(() => new PromptStringOptions(null));
        }

        [Fact]
        public void ReadOnlyOptionsRefuseChanges()
        {
            var entity = new PromptEntityOptions("Select a line");
            entity.AddAllowedClass(typeof(Line), true);
            entity.AddAllowedClass(typeof(Line), false);
            entity.RemoveAllowedClass(typeof(Line));
            entity.AddAllowedClass(typeof(string), true);
            entity.SetReadOnly();

            Assert.Throws<InvalidOperationException>(() => entity.AddAllowedClass(typeof(Line), true));
            Assert.Throws<InvalidOperationException>(() => entity.SetRejectMessage("Not a line"));
            Assert.Throws<InvalidOperationException>(() => entity.Message = "Select");
            Assert.Throws<InvalidOperationException>(() => entity.AllowNone = true);
            Assert.Equal("Select a line", entity.Message);
        }

        [Fact]
        public void EditorEventsTurnOnTheirNotificationWhileTheyHaveHandlers()
        {
            var events = new EditorEventImpl();
            PromptPointResultEventHandler point = (s, e) => { };
            events.add_PromptedForPoint(point);
            events.add_PromptedForPoint(point);
            events.add_PointMonitor((s, e) => { });
            long pointFlag = events.m_eventMask & ~4294967296L;
            Assert.NotEqual(0, pointFlag);
            Assert.Equal(4294967296L, events.m_eventMask & 4294967296L);

            events.remove_PromptedForPoint(point);
            Assert.Equal(pointFlag, events.m_eventMask & pointFlag);
            events.remove_PromptedForPoint(point);
            events.remove_PromptedForPoint(point);
            Assert.Equal(4294967296L, events.m_eventMask);
            Assert.Null(events.m_pPromptedForPointEvent);
        }
    }
}
