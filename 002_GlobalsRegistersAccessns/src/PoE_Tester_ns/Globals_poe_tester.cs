/*
 * Keeps one shared, changeable test count, eight by default.
 */
namespace PoE_Tester_ns
{
    public class Globals_poe_tester
    {
        public Globals_poe_tester()
        {
        }

        public static int iNUMBER_OF_TESTS = 8;
    }
}
