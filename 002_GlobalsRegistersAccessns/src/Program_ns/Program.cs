/*
 * Lists install-state codes from -7 to 5. INSTALLSTATE_ADVERTISED and INSTALLSTATE_REMOVED share
 * 1, so ToString on 1 may return either name; compare by value.
 */
using System.Windows.Forms;

namespace Program_ns
{
    public enum INSTALLSTATE
    {
        INSTALLSTATE_NOTUSED        = -7,
        INSTALLSTATE_BADCONFIG      = -6,
        INSTALLSTATE_INCOMPLETE     = -5,
        INSTALLSTATE_SOURCEABSENT   = -4,
        INSTALLSTATE_MOREDATA       = -3,
        INSTALLSTATE_INVALIDARG     = -2,
        INSTALLSTATE_UNKNOWN        = -1,
        INSTALLSTATE_BROKEN         = 0,
        INSTALLSTATE_ADVERTISED     = 1,
        INSTALLSTATE_REMOVED        = 1,
        INSTALLSTATE_ABSENT         = 2,
        INSTALLSTATE_LOCAL          = 3,
        INSTALLSTATE_SOURCE         = 4,
        INSTALLSTATE_DEFAULT        = 5,
    }
}
