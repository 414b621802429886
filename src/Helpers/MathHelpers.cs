namespace SDK.Client.Helpers
{
    public static class MathHelpers
    {
        /// <summary>
        /// Linearly interpolates between two values.
        /// </summary>
        /// <param name="v0">Value to interpolate from.</param>
        /// <param name="v1">Value to interpolate to.</param>
        /// <param name="interval">Interpolation value between the two.</param>
        /// <returns></returns>
        public static float Lerp(float v0, float v1, float interval)
        {
            return (1 - interval) * v0 + interval * v1;
        }
    }
}
