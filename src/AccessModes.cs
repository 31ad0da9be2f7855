/*
 * Bit values for file access rights; Read | Write gives 0x03.
 */
namespace App.FileSystem
{
    public enum AccessModes
    {
        None = 0x00,
        Read = 0x01,
        Write = 0x02,
        Create = 0x04,
        Delete = 0x08,
    }
}
