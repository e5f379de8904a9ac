/*
 * Single-bit masks for 32-bit flag words: BIT(n) computes 1 shifted left by n, and BIT13..BIT30
 * hold the same masks as constants.
 */
namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// Bit n of a 32-bit flag word (the C BIT(n) macro of the step record layout).
        /// </summary>
        private static uint BIT(int n)
        {
            // C# uses only the low five bits of a uint shift count, so n is meant to be 0..31;
            // BIT(32) would give 1, not 0.
            return 1u << n;
        }

        /// <summary>
        /// Because these are const, they can appear where a call to BIT(n) cannot, such as case
        /// labels and other constant initializers.
        /// </summary>
        private const uint BIT13 = 1u << 13;
        private const uint BIT14 = 1u << 14;
        private const uint BIT15 = 1u << 15;
        private const uint BIT16 = 1u << 16;
        private const uint BIT17 = 1u << 17;
        private const uint BIT18 = 1u << 18;
        private const uint BIT19 = 1u << 19;
        private const uint BIT20 = 1u << 20;
        private const uint BIT21 = 1u << 21;
        private const uint BIT22 = 1u << 22;
        private const uint BIT23 = 1u << 23;
        private const uint BIT24 = 1u << 24;
        private const uint BIT25 = 1u << 25;
        private const uint BIT26 = 1u << 26;
        private const uint BIT27 = 1u << 27;
        private const uint BIT28 = 1u << 28;
        private const uint BIT29 = 1u << 29;
        private const uint BIT30 = 1u << 30;
    }
}
