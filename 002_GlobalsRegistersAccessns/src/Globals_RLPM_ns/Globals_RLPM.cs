/*
 * Holds constant upper limits of 16 blades and 16 banks.
 */
namespace Globals_RLPM_ns
{
    public class Globals_RLPM
    {
        public const int MAX_BLADES = 16;
        public const int MAX_BANKS = 16;
        public Globals_RLPM()
        {
        }
    }
}
