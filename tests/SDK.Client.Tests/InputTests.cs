/*
 * Checks that both input types raise PropertyChanged once for each property set, that VectorInput
 * also writes one debug line per set, and that with no subscriber neither raises nor writes
 * anything. The class joins the Console collection because it reads standard output through
 * ConsoleCapture, which must not run alongside other capturing tests.
 */
using System;
using System.Linq;
using SDK.Client.Menu;
using Xunit;

namespace SDK.Client.Tests
{
    [Collection("Console")]
    public class InputTests
    {
        [Fact]
        public void Vector3InputRaisesPropertyChangedOnEverySet()
        {
            var input = new Vector3Input("x y z", "[0-9 ]+", 1, 30, "0 0 0");
            var raised = 0;
            input.PropertyChanged += (sender, args) => raised++;

            input.PlaceHolder = "x y z";
            input.Pattern = "[0-9 ]*";
            input.MinLength = 2;
            input.MaxLength = 40;
            input.Value = "1 2 3";

            // Five setters give five events, even though PlaceHolder is set to the value it
            // already had, so no equality check suppresses a raise.
            Assert.Equal(5, raised);
        }

        [Fact]
        public void VectorInputRaisesPropertyChangedOnEverySetWithADebugLineEach()
        {
            var input = new VectorInput("Position", "x y z", "[0-9 ]+", 1, 30, "0 0 0");
            var raised = 0;
            input.PropertyChanged += (sender, args) => raised++;

            using (var console = new ConsoleCapture())
            {
                input.Text = "Position";
                input.PlaceHolder = "x y z";
                input.Pattern = "[0-9 ]*";
                input.MinLength = 2;
                input.MaxLength = 40;
                input.Value = "1 2 3";

                Assert.Equal(6, raised);
                Assert.Equal(6, console.Lines.Count(l => l == "Debug update property render"));
            }
        }

        [Fact]
        public void SettingWithoutAHandlerRaisesNothingAndWritesNoDebugLine()
        {
            var input = new VectorInput("Position", "x y z", "[0-9 ]+", 1, 30, "0 0 0");
            EventHandler handler = (sender, args) => { };
            input.PropertyChanged += handler;
            // Attaching then detaching the same delegate leaves PropertyChanged with no
            // subscriber.
            input.PropertyChanged -= handler;

            using (var console = new ConsoleCapture())
            {
                input.Text = "Rotation";
                new Vector3Input("x y z", "[0-9 ]+", 1, 30, "0 0 0").Value = "1 1 1";

                // Both input types are exercised here, and neither raises nor writes a debug line
                // when nobody is subscribed.
                Assert.Empty(console.Lines);
            }
        }
    }
}
