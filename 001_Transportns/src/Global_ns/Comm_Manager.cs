/*
 * Provides an ICommunication implementation whose IConnection getter returns null and whose setter
 * keeps nothing, next to OpenLink and CloseLink methods with empty bodies.
 */
using TransportManager_ns;
using EndPoint_ns;
using Global_ns;

namespace Global_ns
{
    public class Comm_Manager: ICommunication
    {
        public void OpenLink()
        {
            
        }

        public void CloseLink()
        {
            
        }
        #region ICommunication Members

        public IConnection IConnection
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        #endregion
    }
}
