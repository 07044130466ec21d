/*
 * Declares the Generic_Driver class, which has no members.
 */
using Global_ns;
using EndPoint_ns;
using Transport_ns;

namespace Global_ns
{
    public class Generic_Driver
    {
    }
}
