// Stand-in for Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString (VB6 compatibility library, absent
// from Mono): a string of a fixed number of characters, as the comm menu's log and script columns use it.
namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public class FixedLengthString
    {
        private readonly int m_iLength;
        private string m_sValue;

        /// <summary>
        /// Starts as iLength spaces.
        /// </summary>
        public FixedLengthString(int iLength)
        {
            m_iLength = iLength;
            m_sValue = new string(' ', iLength);
        }

        /// <summary>
        /// Always exactly the fixed length: a shorter text is padded with spaces on the right, a longer one is cut
        /// to its first characters, and null counts as empty.
        /// </summary>
        public string Value
        {
            get { return m_sValue; }
            set { m_sValue = (value ?? "").PadRight(m_iLength).Substring(0, m_iLength); }
        }
    }
}
