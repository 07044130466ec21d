namespace Global_ns
{
    /// <summary>
    /// Open and close contract with no parameters; the link settings come from elsewhere.
    /// </summary>
    public interface ICommunication
    {
        void OpenLink();
        void CloseLink();
    }

    public interface IConnection
    {
        void OpenLink();
        void CloseLink();
    }

    public interface IDevice_Driver
    {
        void Read();
        void Write();
        void Open_connection();
        void Close_connection();

    }
}
