/*
 * Three colour states; a default COLOR_e is eColor_None, its first member.
 */
namespace Globals_ATS_ns
{
    public enum COLOR_e  { eColor_None, eColor_Green, eColor_Red };
}
