using System.IO;

namespace Models_ns
{
    /// <summary>
    /// The model's sniff log: text lines appended to one file. Nothing is written before SetLoggerFile, nor while
    /// logging is off.
    /// </summary>
    public class Logger
    {
        private readonly object oLock = new object();
        public StreamWriter streamWriter;
        public bool bEnableLogs = false;

        /// <summary>
        /// Opens sPath for appending; later lines go there.
        /// </summary>
        public void SetLoggerFile(string sPath)
        {
            lock (oLock)
                streamWriter = new StreamWriter(sPath, true) { AutoFlush = true };
        }

        /// <summary>
        /// Writes sText as a line. bEnableLogs true turns logging on first, so an entry that starts a session is
        /// written and the lines after it are too.
        /// </summary>
        public void Log(string sText, bool bEnableLogs = false)
        {
            lock (oLock)
            {
                if (bEnableLogs)
                    this.bEnableLogs = true;
                if (this.bEnableLogs && streamWriter != null)
                    streamWriter.WriteLine(sText);
            }
        }
    }
}
