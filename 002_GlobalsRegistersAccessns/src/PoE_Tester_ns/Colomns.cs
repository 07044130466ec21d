/*
 * Names result-table columns by position, from index 0 to details 7.
 */
namespace PoE_Tester_ns
{
    public enum Colomns
    {
        index = 0,
        test_name,
        result,
        min,
        max,
        units,
        result_status,
        details
    }
}
