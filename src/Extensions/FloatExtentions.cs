using CitizenFX.Core;
using System;

namespace SDK.Client.Extensions
{
    public static class FloatExtentions
    {
        /// <summary>
        /// Check if value is between min and max.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static bool IsBetween(this float value, float min, float max)
        {
            return value > min && value < max;
        }

        /// <summary>
        /// Convert float to float radian.
        /// </summary>
        public static float DegreesToRadians(this float val)
        {
            return (float)(Math.PI / 180 * val);
        }

        /// <summary>
        /// Convert float to double degree.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static double RadiansToDegrees(this float val)
        {
            return (180 / Math.PI) * val;
        }
        
        /// <summary>
        /// Linearly interpolates between min and max.
        /// </summary>
        /// <param name="val"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static float Lerp(this float val, float min, float max)
        {
            return (1 - val) * min + val * max;
        }
    }
}
