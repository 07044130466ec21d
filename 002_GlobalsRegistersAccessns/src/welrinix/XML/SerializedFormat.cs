/*
 * Chooses binary or document serialization; Binary is 0, the default.
 */
namespace welrinix.XML    
{
    public enum SerializedFormat
    { 
        Binary, 
        Document
    }
}
