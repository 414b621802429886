/*
 * Checks the SDK's math and conversion helpers on fixed inputs: the range check, degree and radian
 * conversion, linear interpolation in its extension and static forms, JSON text read into a typed
 * object, and a mixed dictionary turned into uints. No state is shared, so each fact stands alone.
 */
using System;
using System.Collections.Generic;
using SDK.Client.Extensions;
using SDK.Client.Helpers;
using Xunit;

namespace SDK.Client.Tests
{
    public class HelperTests
    {
        private class Point
        {
            public int X { get; set; }
            public string Label { get; set; }
        }

        [Fact]
        public void MathAndConversionHelpersComputeTheirResults()
        {
            Assert.True(5f.IsBetween(0f, 10f));
            // 180 degrees is π radians; the last argument compares to 5 decimal places to absorb
            // float rounding.
            Assert.Equal((float)Math.PI, 180f.DegreesToRadians(), 5);
            Assert.Equal(180.0, ((float)Math.PI).RadiansToDegrees(), 3);
            // A quarter of the way from 10 to 30 is 10 + 0.25 × 20 = 15; the extension takes the
            // fraction as its receiver, MathHelpers.Lerp takes it last.
            Assert.Equal(15f, 0.25f.Lerp(10f, 30f), 5);
            Assert.Equal(15f, MathHelpers.Lerp(10f, 30f, 0.25f), 5);

            var point = "{\"X\":3,\"Label\":\"door\"}".Convert<Point>();
            Assert.Equal(3, point.X);
            Assert.Equal("door", point.Label);
        }

        [Fact]
        public void IsBetweenLeavesOutBothBounds()
        {
            // Both ends are excluded: 0 and 10 are not counted as lying between 0 and 10.
            Assert.False(0f.IsBetween(0f, 10f));
            Assert.False(10f.IsBetween(0f, 10f));
        }

        [Fact]
        public void ConvertToUintDictionaryTakesNumbersAndNumericText()
        {
            var result = ConversionHelpers.ConvertToUintDictionary(new Dictionary<string, object>
            {
                ["hat"] = 42,
                ["boots"] = 7L,
                ["coat"] = "3000000000",
            });

            // 3000000000 is above int.MaxValue but fits in a uint, so numeric text beyond int
            // range is still accepted.
            Assert.Equal(new Dictionary<string, uint> { ["hat"] = 42u, ["boots"] = 7u, ["coat"] = 3000000000u }, result);
        }

        [Fact]
        public void ConvertToUintDictionaryThrowsOnTextThatIsNotANumber()
        {
            // Text that is not a number fails the whole call rather than being skipped.
            Assert.Throws<FormatException>(() => ConversionHelpers.ConvertToUintDictionary(new Dictionary<string, object> { ["hat"] = "red" }));
        }
    }
}
