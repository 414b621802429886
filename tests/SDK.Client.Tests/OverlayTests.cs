using System.Linq;
using Newtonsoft.Json.Linq;
using SDK.Shared.Plugins;
using Xunit;

namespace SDK.Client.Tests
{
    [Collection("Console")]
    public class OverlayTests
    {
        private class HudPlugin : Plugin
        {
            public override string Name => "Hud";
            public override void OnInitialized() { }
            public override void Dispose() { }
        }

        /// <summary>
        /// xUnit builds a new test class instance for each fact, so every test gets its own overlay
        /// for the "Hud" plugin.
        /// </summary>
        private readonly Overlay overlay = new Overlay(new HudPlugin(), new PluginInfo { Name = "Hud", UI = "nui://hud/index.html" });

        [Fact]
        public void OverlayLoadsShowsHidesAndFadesThePluginsPage()
        {
            using (var console = new ConsoleCapture())
            {
                overlay.Load();
                overlay.Show();
                overlay.Hide();
                overlay.FadeIn(300);
                overlay.FadeOut(200);

                // Messages come out in call order; Hide uses the same avg.visible event as Show
                // with visible false, and each fade carries its duration in milliseconds.
                Assert.Equal(new[]
                {
                    "{\"eventName\":\"avg.load\",\"plugin\":\"Hud\",\"url\":\"nui://hud/index.html\"}",
                    "{\"eventName\":\"avg.visible\",\"plugin\":\"Hud\",\"visible\":true}",
                    "{\"eventName\":\"avg.visible\",\"plugin\":\"Hud\",\"visible\":false}",
                    "{\"eventName\":\"avg.fadein\",\"plugin\":\"Hud\",\"duration\":300}",
                    "{\"eventName\":\"avg.fadeout\",\"plugin\":\"Hud\",\"duration\":200}",
                }, console.NuiMessages);
            }
        }

        [Fact]
        public void ElementIdsCarryThePluginNameAsAPrefix()
        {
            using (var console = new ConsoleCapture())
            {
                overlay.ShowElement("panel");
                overlay.HideElement("panel");
                overlay.FadeInElement("panel", 100);
                overlay.FadeOutElement("panel", 100);

                var messages = console.NuiMessages.Select(JObject.Parse).ToArray();
                Assert.Equal(new[] { "avg.element.show", "avg.element.hide", "avg.element.fadein", "avg.element.fadeout" }, messages.Select(m => (string)m["eventName"]));
                // Every element message carries the id "Hud-panel": the name "Hud", a hyphen, then
                // the id that was passed in.
                Assert.All(messages, m => Assert.Equal("Hud-panel", (string)m["id"]));
            }
        }

        [Fact]
        public void FocusShowsTheCursorUnlessToldNotToAndUnfocusClearsBoth()
        {
            using (var console = new ConsoleCapture())
            {
                overlay.Focus();
                overlay.Focus(false);
                overlay.Unfocus();

                // Focus() turns on both focus and cursor, Focus(false) keeps focus without the
                // cursor, and Unfocus clears both; these are read from Lines because SetNuiFocus
                // is not an NUI message.
                Assert.Equal(new[] { "SetNuiFocus True True", "SetNuiFocus True False", "SetNuiFocus False False" }, console.Lines);
            }
        }
    }
}
