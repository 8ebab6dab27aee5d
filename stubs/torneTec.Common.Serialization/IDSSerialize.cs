// Stand-in for the product's serialization type library, which cannot be had here. It holds only
// what this library names: the stream interface of Serialize and Deserialize. This library calls
// none of its members, so the interface is empty.
namespace torneTec.Common.Serialization
{
    /// <summary>
    /// Stream that options objects write their data to and read it from.
    /// </summary>
    public interface IDSSerialize
    {
    }
}
