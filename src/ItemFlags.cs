/*
 * Single-bit attribute flags for a file entry, combinable with bitwise OR.
 */
namespace App.FileSystem
{
    enum ItemFlags
    {
        None = 0x00,
        ReadOnly = 0x01,
        Hidden = 0x02,
        Directory = 0x04,
        Archive = 0x08,
    }
}
