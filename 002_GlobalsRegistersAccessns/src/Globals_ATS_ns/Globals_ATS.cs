/*
 * Declares an internal class Globals_ATS that has no members.
 */
namespace Globals_ATS_ns
{
    class Globals_ATS
    {
    }

}
