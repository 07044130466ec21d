/*
 * Declares a bool-returning delegate that takes any number of object arguments.
 */
using System.Windows.Forms;

namespace Models_ns
{
    public delegate bool DelegateWithObjArrParameters(params object[] objArgsArr);
}
